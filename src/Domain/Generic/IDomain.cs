/*
 * Declares a validation contract that returns string pairs, either directly or through a delegate
 * property.
 */
using System;
using System.Collections.Generic;


namespace Gestor.Model.Domain.Generic
{
    public interface IDomain
    {
        Func<List<KeyValuePair<string, string>>> ValidationEvent { get; }
        List<KeyValuePair<string, string>> Validate();
    }
}
