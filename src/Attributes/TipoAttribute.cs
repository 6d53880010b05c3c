/*
 * String-valued attribute allowed on any target, once per target by default.
 */
using System;

namespace Gestor.Model.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class TipoAttribute : System.Attribute
    {
        public string Tipo { get; set; }
        /// <summary>
        /// Virtual, so a subclass can change it; by default it returns DescriptionValue, which is
        /// Tipo.
        /// </summary>
        public virtual string Description => this.DescriptionValue;

        protected string DescriptionValue
        {
            get => this.Tipo;
            set => this.Tipo = value;
        }

        public TipoAttribute(string tipo)
        {
            this.Tipo = tipo;
        }
    }
}
