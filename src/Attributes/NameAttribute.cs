/*
 * Attribute for any target that holds only a boolean Log flag, also readable as Description.
 */
using System;

namespace Gestor.Model.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class NameAttribute : System.Attribute
    {
        public bool Log { get; set; }
        public virtual bool Description => this.DescriptionValue;

        protected bool DescriptionValue
        {
            get => this.Log;
            set => this.Log = value;
        }

        /// <summary>
        /// Writing [Name] with no argument sets Log to true.
        /// </summary>
        public NameAttribute(bool log = true)
        {
            this.Log = log;
        }
    }
}
