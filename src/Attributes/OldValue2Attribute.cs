/*
 * Attribute for fields that stores one string passed to its constructor.
 */
using System;

namespace Gestor.Model.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class OldValue2Attribute : System.Attribute
    {
        /// <summary>
        /// The private setter fixes the value after construction.
        /// </summary>
        public string OldValue2 { get; private set; }

        public OldValue2Attribute(string oldValue)
        {
            this.OldValue2 = oldValue;
        }
    }
}
