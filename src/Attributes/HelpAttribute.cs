/*
 * String-valued attribute for any target; the constructor sets Tipo.
 */
using System;
using System.Linq;

namespace Gestor.Model.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class HelpAttribute : System.Attribute
    {
        public string Tipo { get; set; }
        /// <summary>
        /// Returns DescriptionValue, which is just Tipo, so the two match unless a subclass
        /// overrides this.
        /// </summary>
        public virtual string Description => this.DescriptionValue;

        protected string DescriptionValue
        {
            get => this.Tipo;
            set => this.Tipo = value;
        }

        public HelpAttribute(string tipo)
        {
            this.Tipo = tipo;
        }
    }
}
