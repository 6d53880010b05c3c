/*
 * Records a snapshot of an entity's loggable property values and later reports what changed, for
 * audit-style change lists. Initialize stores the current flattened field list in _originalValues,
 * and HasChange, GetValorOriginal and both Compare overloads all read that same list rebuilt by
 * GetProperties(). Properties whose value has a public ValidationEvent property are treated as
 * nested records and flattened into their Name-marked children, which take the parent's
 * description. Compare() needs Initialize to have run first, while Compare(List) works from
 * previously exported ValorOriginal strings instead.
 */
using Gestor.Model.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Gestor.Model.Domain.Generic
{
    public abstract class DomainBase : ICloneable
    {
        public long Id { get; set; }

        /// <summary>
        /// Snapshot taken by Initialize; until Initialize runs it is empty, so Compare() returns no
        /// differences.
        /// </summary>
        private List<FieldInformation> _originalValues = new List<FieldInformation>();

        public void Initialize()
        {
            _originalValues = GetProperties();
        }

        /// <summary>
        /// Unlike the parameterless overload, this keeps only properties whose Log attribute is
        /// explicitly true, and it drops nested records outright instead of flattening them.
        /// </summary>
        public List<FieldInformation> GetProperties(object obj)
        {
            return obj.GetType().GetProperties()
                .Where(x => !HasValidate(x.GetValue(obj)) && GetLogAttribute(x) == true)
                .Select(key => new FieldInformation
                {
                    Name = key.Name,
                    Description = GetDescriptionAttribute(key),
                    Value = key.GetValue(obj),
                })
                    .ToList();
        }

        public List<FieldInformation> GetProperties()
        {
            var fields = new List<FieldInformation>();
            // A property with no Log attribute gets null from GetLogAttribute and is still
            // included here; only an explicit false excludes it.
            GetType().GetProperties().ToList().ForEach(x =>
            {
                if (x.Name != "ValidationEvent")
                {
                    var logInfo = GetLogAttribute(x);
                    if (logInfo != false)
                    {
                        var value = x.GetValue(this);
                        if (!HasValidate(value))
                        {
                            var property = GetProperty(x, value, logInfo);
                            if (property != null)
                                fields.Add(property);

                            return;
                        }

                        // Nested record: its description is passed down so every flattened child
                        // is labelled with the parent's description, and defaultInfo true
                        // restricts the children to those marked with NameAttribute.
                        fields.AddRange(GetPropertiesChield(value,GetDescriptionAttribute(x), logInfo, true));
                    }
                }
            });

            return fields;
        }

        /// <summary>
        /// log is re-checked here because GetPropertiesChield passes each child's own attribute
        /// value, and a null result is skipped by callers rather than added.
        /// </summary>
        public FieldInformation GetProperty(PropertyInfo property, dynamic value, bool? log, string description = null)
        {
            if (log == false)
                return null;

            return new FieldInformation
            {
                Name = property.Name,
                Description = description ?? GetDescriptionAttribute(property),
                Value = value
            };
        }

        /// <summary>
        /// The log argument is overwritten by each child's own Log attribute before use, so the
        /// incoming value is never read. A null record yields an empty list, which makes a record
        /// that became null disappear from the flattened output.
        /// </summary>
        private List<FieldInformation> GetPropertiesChield(dynamic obj, string description, bool? log, bool defaultInfo = false)
        {
            var fields = new List<FieldInformation>();
            if (obj == null)
                return fields;

            foreach (dynamic info in obj.GetType().GetProperties())
            {
                // && binds tighter than ||, so this skips ValidationEvent always and, when
                // defaultInfo is set, any child without NameAttribute.
                if (info.Name == "ValidationEvent" || defaultInfo && !GetDefaultAttribute(info))
                    continue;

                log = GetLogAttribute(info);
                if (log == false)
                {
                    continue;
                }

                var valueField = info.GetValue(obj);
                if (!HasValidate(valueField))
                {
                    var property = GetProperty(info, valueField, log, description);
                    if (property != null)
                        fields.Add(property);

                    continue;
                }

                // Deeper records recurse with this child's description, so each level labels its
                // fields with its nearest parent property.
                fields.AddRange(GetPropertiesChield(valueField, GetDescriptionAttribute(info), log, true));
            }

            return fields;
        }

        private bool? GetLogAttribute(PropertyInfo info)
        {
            var attribute = info.GetCustomAttributes(typeof(LogAttribute), true);
            // The attribute's Description value is a nullable bool here; a missing attribute
            // yields null, which the callers treat differently from false.
            return attribute.Length == 0 ? default(bool?) : ((LogAttribute)attribute[0]).Description;
        }

        private bool GetDefaultAttribute(PropertyInfo info)
        {
            return info.GetCustomAttributes(typeof(NameAttribute), true).Length > 0;
        }

        private string GetDescriptionAttribute(PropertyInfo info)
        {
            if (info == null)
                return "";

            var attribute = info.GetCustomAttributes(typeof(DescriptionAttribute), true);
            // Fallback example: a property Nome with no DescriptionAttribute is described as
            // "NOME".
            return attribute.Length == 0 ? info.Name.ToUpper() : ((DescriptionAttribute)attribute[0]).Description;
        }

        public bool HasChange()
        {
            // Only checks that every current entry exists in the snapshot, using
            // FieldInformation's own equality; a snapshot entry missing from the current list does
            // not by itself make this true.
            return !GetProperties().All(_originalValues.Contains);
        }

        public object Clone()
        {
            // Shallow copy: the clone shares _originalValues and any nested record instances with
            // this object until either calls Initialize.
            return MemberwiseClone();
        }

        /// <summary>
        /// Properties are read from the static types T and TU, not the runtime types, and matched
        /// by exact name; a same-named pair with incompatible types makes SetValue throw.
        /// </summary>
        public static void Copy<TU, T>(TU dest, T source)
        {
            var sourceProps = typeof(T).GetProperties().Where(x => x.CanRead).ToList();
            var destProps = typeof(TU).GetProperties().Where(x => x.CanWrite).ToList();
            foreach (var sourceProp in sourceProps)
                if (destProps.Any(x => x.Name == sourceProp.Name))
                {
                    var p = destProps.First(x => x.Name == sourceProp.Name);
                    p.SetValue(dest, sourceProp.GetValue(source, null), null);
                }
        }

        public List<ValorOriginal> GetValorOriginal()
        {
            return GetProperties().Select(x => new ValorOriginal
            {
                Campo = x.Name,
                Descricao = x.Description,
                ValorAtual = x.Value != null ? (!(x.Value is DateTime) ? x.Value.ToString() : x.Value.ToString("G")) : null
            }).ToList();
        }

        public List<Diferenca> Compare()
        {
            var current = GetProperties();
            var difference = new List<Diferenca>();
            var properties = GetType().GetProperties();
            // Verificar props que foram removidas (ex: de object pra null)
            _originalValues.ToList().ForEach(x =>
            {
                // Current entries are matched to the snapshot by name and description, since
                // flattened nested fields share their record's description. A nested record that
                // became null, or was set, leaves only its description to match by.
                var property = current.FirstOrDefault(k => k.Name == x.Name && k.Description == x.Description) ?? current.FirstOrDefault(k => k.Description == x.Description);
                if (!(property?.Value == null && x.Value == null))
                {
                    // ForceLog is looked up on top-level properties by name, so a flattened child
                    // field gets it only if a top-level property shares its name. When set, an
                    // unchanged value is still reported by the last branch.
                    var log = properties.FirstOrDefault(p => p.Name == x.Name)?.GetCustomAttributes(typeof(ForceLogAttribute), true).Length > 0 == true;

                    // Text that is blank or whitespace going to null is not reported as a removal;
                    // the last branch reports it as a change, as Compare(List) does.
                    if (property?.Value == null && x.Value != null && !string.IsNullOrWhiteSpace(x.Value.ToString()))
                    {
                        // Example: snapshot Nome "Ana", now null gives ValorAnterior "Ana" and
                        // ValorAtual null.
                        difference.Add(new Diferenca
                        {
                            Campo = x.Name,
                            Descricao = x.Description,
                            ValorAnterior = x.Value.ToString(),
                            ValorAtual = null
                        });
                    }
                    else if (property?.Value != null && x.Value == null && !string.IsNullOrWhiteSpace(property.Value.ToString()))
                    {
                        difference.Add(new Diferenca
                        {
                            Campo = x.Name,
                            Descricao = x.Description,
                            ValorAnterior = null,
                            ValorAtual = property.Value.ToString()
                        });
                    }
                    else if (!(property?.Value?.ToString() == x.Value?.ToString() && !log))
                    {
                        difference.Add(new Diferenca
                        {
                            Campo = x.Name,
                            Descricao = x.Description,
                            ValorAnterior = x.Value != null
                                ? (!(x.Value is DateTime) ? x.Value.ToString() : x.Value.ToString("G"))
                                : null,
                            ValorAtual = property?.Value != null
                                ? (!(property.Value is DateTime) ? property.Value.ToString() : property.Value.ToString("G"))
                                : null
                        });
                    }
                }
            });

            return difference;
        }

        /// <summary>
        /// Driven by the stored list, like Compare() by its snapshot, so a field present now but
        /// absent from valoresOriginais is never reported.
        /// </summary>
        public List<Diferenca> Compare(List<ValorOriginal> valoresOriginais)
        {
            var current = GetProperties();
            var difference = new List<Diferenca>();
            var properties = GetType().GetProperties();
            // Verificar props que foram removidas (ex: de object pra null)
            valoresOriginais.ForEach(x =>
            {
                // Matched as in Compare(): by name and description, else by description alone.
                var property = current.FirstOrDefault(k => k.Name == x.Campo && k.Description == x.Descricao) ?? current.FirstOrDefault(k => k.Description == x.Descricao);
                if (!(property?.Value == null && x.ValorAtual == null))
                {
                    var log = properties.FirstOrDefault(p => p.Name == x.Campo)
                                  ?.GetCustomAttributes(typeof(ForceLogAttribute), true).Length > 0 == true;

                    // ValorAtual is already text here, so it is compared without the DateTime
                    // formatting used on the current side.
                    if (property?.Value == null && x.ValorAtual != null && !string.IsNullOrWhiteSpace(x.ValorAtual))
                    {
                        difference.Add(new Diferenca
                        {
                            Campo = x.Campo,
                            Descricao = x.Descricao,
                            ValorAnterior = x.ValorAtual,
                            ValorAtual = null
                        });
                    }
                    else if (property?.Value != null && x.ValorAtual == null && !string.IsNullOrWhiteSpace(property.Value.ToString()))
                    {
                        difference.Add(new Diferenca
                        {
                            Campo = x.Campo,
                            Descricao = property.Description,
                            ValorAnterior = null,
                            ValorAtual = property.Value.ToString()
                        });
                    }
                    else if (!(property?.Value != null && property.Value.ToString() == x.ValorAtual && !log))
                    {
                        difference.Add(new Diferenca()
                        {
                            Campo = x.Campo,
                            Descricao = x.Descricao,
                            ValorAnterior = x.ValorAtual?.ToString(),
                            ValorAtual = property?.Value != null
                                ? (!(property.Value is DateTime) ? property.Value.ToString() : property.Value.ToString("G"))
                                : null
                        });
                    }
                }
            });

            return difference;
        }

        /// <summary>
        /// Marks a value as a nested record: true when its runtime type exposes a public
        /// ValidationEvent property, false for null.
        /// </summary>
        public bool HasValidate(object objectToCheck)
        {
            if (objectToCheck == null)
            {
                return false;
            }

            return objectToCheck.GetType().GetProperty("ValidationEvent") != null;
        }

        /// <summary>
        /// Null gives false; otherwise true when the runtime type has a public property with that
        /// exact name.
        /// </summary>
        public bool HasProperty(object objectToCheck, string propertyName)
        {
            if (objectToCheck == null)
            {
                return false;
            }

            return objectToCheck.GetType().GetProperty(propertyName) != null;
        }
    }
}
