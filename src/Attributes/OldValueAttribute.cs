/*
 * Attribute for fields that stores one string passed to its constructor.
 */
using System;

namespace Gestor.Model.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class OldValueAttribute : System.Attribute
    {
        /// <summary>
        /// The private setter fixes the value after construction.
        /// </summary>
        public string OldValue { get; private set; }

        public OldValueAttribute(string oldValue)
        {
            this.OldValue = oldValue;
        }
    }
}
