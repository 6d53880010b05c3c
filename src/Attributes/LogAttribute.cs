/*
 * Boolean attribute for any target; Log defaults to true when no argument is given.
 */
using System;

namespace Gestor.Model.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class LogAttribute : System.Attribute
    {
        public bool Log { get; set; }
        /// <summary>
        /// Reads Log through DescriptionValue, so [Log(false)] gives a Description of false.
        /// </summary>
        public virtual bool Description => this.DescriptionValue;

        protected bool DescriptionValue
        {
            get => this.Log;
            set => this.Log = value;
        }

        public LogAttribute(bool log = true)
        {
            this.Log = log;
        }
    }
}
