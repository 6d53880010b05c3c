/*
 * Looks up the record class named in the first argument and deserializes the JSON file into it. It
 * prints each validation key and message, or OK when there are none, then the rows that the
 * class's Log method returns. With a third file, Initialize snapshots the record, the changed file
 * is copied over it, and each difference that Compare finds is printed as old -> new.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;
using Newtonsoft.Json;

namespace Gestor.Model.Example
{
    /// <summary>
    /// Reads a record of Gestor.Model from JSON and prints its validation, its change-log rows and,
    /// given a changed copy, the differences that the audit trail records.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Two or three arguments are accepted; anything else prints the usage line and exits
            // with 1.
            if (args.Length < 2 || args.Length > 3)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <Class> <record.json> [<changed.json>]");
                return 1;
            }

            try
            {
                // Only the simple name is matched, so the first type that has that name and
                // implements IDomain is used, whatever its namespace. An unknown name throws,
                // which the catch below turns into exit code 1.
                var tipo = typeof(DomainBase).Assembly.GetTypes().FirstOrDefault(t => t.Name == args[0] && typeof(IDomain).IsAssignableFrom(t))
                           ?? throw new ArgumentException($"{args[0]} is not a record class of Gestor.Model");
                var registro = (IDomain)JsonConvert.DeserializeObject(File.ReadAllText(args[1]), tipo);

                var validacoes = registro.Validate();
                foreach (var par in validacoes)
                    Console.WriteLine($"{par.Key}: {par.Value}");
                if (validacoes.Count == 0)
                    Console.WriteLine("OK");

                // Log is found by reflection as a public method with no parameters. If the class
                // has none, or its result is not a List<TupleList>, this section prints nothing.
                if (tipo.GetMethod("Log", Type.EmptyTypes)?.Invoke(registro, null) is List<TupleList> log)
                    foreach (var linha in log.SelectMany(x => x.Tuples))
                        Console.WriteLine($"{linha.Item1}: {linha.Item2}");

                if (args.Length == 3)
                {
                    var auditado = (DomainBase)registro;
                    // Initialize must run before PopulateObject so that the snapshot holds the
                    // first file's values. PopulateObject changes only the properties the second
                    // file names, so every other field keeps its value and shows no difference.
                    auditado.Initialize();
                    JsonConvert.PopulateObject(File.ReadAllText(args[2]), auditado);
                    foreach (var diferenca in auditado.Compare())
                        Console.WriteLine($"{diferenca.Campo}: {diferenca.ValorAnterior} -> {diferenca.ValorAtual}");
                }

                return 0;
            }
            catch (Exception erro)
            {
                // MethodInfo.Invoke wraps a throw from Log in a TargetInvocationException, so the
                // inner message is the one that says what failed.
                Console.Error.WriteLine((erro.InnerException ?? erro).Message);
                return 1;
            }
        }
    }
}
