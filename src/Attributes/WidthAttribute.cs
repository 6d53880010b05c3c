/*
 * Attribute for any target that stores its value as the string Tipo.
 */
using System;
using System.ComponentModel;

namespace Gestor.Model.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class WidthAttribute : System.Attribute
    {
        /// <summary>
        /// A string, not a number, so a width such as "120" arrives as text and must be parsed
        /// before use.
        /// </summary>
        public string Tipo { get; set; }
        public virtual string Description => this.DescriptionValue;

        protected string DescriptionValue
        {
            get => this.Tipo;
            set => this.Tipo = value;
        }

        public WidthAttribute(string tipo)
        {
            this.Tipo = tipo;
        }
    }
}
