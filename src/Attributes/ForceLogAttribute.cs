/*
 * Attribute holding a boolean Log flag that defaults to true.
 */
using System;

namespace Gestor.Model.Attributes
{
    /// <summary>
    /// Has no AttributeUsage, so the defaults apply: any target, single use, inherited.
    /// </summary>
    public class ForceLogAttribute : System.Attribute
    {
        public bool Log { get; set; }
        public virtual bool Description => this.DescriptionValue;

        protected bool DescriptionValue
        {
            get => this.Log;
            set => this.Log = value;
        }

        public ForceLogAttribute(bool log = true)
        {
            this.Log = log;
        }
    }
}
