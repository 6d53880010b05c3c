/*
 * Describes a track of phases, each holding tasks, with a title, a description, an active flag and
 * a type. Validate requires a non-blank title and at least one phase, and returns field/message
 * pairs built through ValidationHelper. ValidationEvent exposes that same method as a delegate.
 * Log flattens the track into label/value rows for display. It writes a header block for the track
 * itself and, when phases exist, a second block that nests each phase's tasks under it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Gestor.Model.Domain.Ferramentas
{
    public class Trilha : Generic.DomainBase, Generic.IDomain
    {
        public string Titulo { get; set; }
        public string Descricao { get; set; }
        public List<Fase> Fases { get; set; }
        public bool Ativo { get; set; }
        public Gestor.Model.Common.TipoTrilha Tipo { get; set; }
        /// <summary>
        /// Newtonsoft.Json skips this property, so the delegate is not written out with the
        /// entity's data.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public System.Func<List<KeyValuePair<string, string>>> ValidationEvent
        {
            get
            {
                // Returns a delegate bound to this instance, so invoking it later validates the
                // property values current at that time.
                return Validate;
            }
        }
        public List<KeyValuePair<string, string>> Validate()
        {
            List<KeyValuePair<string, string>> list = Helper.ValidationHelper.AddValue();
            if (string.IsNullOrWhiteSpace(Titulo))
            {
                Helper.ValidationHelper.AddValue(list, "Titulo", Resources.Messages.Obrigatorio, true);
            }
            // A null list and an empty list are both reported as a missing Fases value.
            if (Fases == null || Fases.Count == 0)
            {
                Helper.ValidationHelper.AddValue(list, "Fases", Resources.Messages.Obrigatorio, true);
            }
            return list;
        }
        public List<Domain.Seguros.TupleList> Log()
        {
            List<Domain.Seguros.TupleList> list = new List<Domain.Seguros.TupleList>();
            list.Add(new Domain.Seguros.TupleList
            {
                Tuples = new ObservableCollection<System.Tuple<string, string, string>>
                {
                    new System.Tuple<string, string, string>("TÍTULO DA TRILHA", string.IsNullOrWhiteSpace(Titulo) ? "" : Titulo, ""),
                    new System.Tuple<string, string, string>("DESCRIÇÃO DA TRILHA", string.IsNullOrWhiteSpace(Descricao) ? "" : Descricao, ""),
                    new System.Tuple<string, string, string>("ATIVO", Ativo ? "SIM" : "NÃO", "")
                }
            });
            // Heading rows in this block carry a '$' suffix and empty value columns, and the third
            // item of every tuple is left empty.
            ObservableCollection<System.Tuple<string, string, string>> tupleListFases = new ObservableCollection<System.Tuple<string, string, string>>
            {
                new System.Tuple<string, string, string>("FASES$", "", "")
            };
            if (Fases != null)
            {
                foreach (Ferramentas.Fase fase in Fases)
                {
                    // Numbering is one-based and taken from the phase's position in the list, so
                    // the second phase yields 'FASE 2$'.
                    tupleListFases.Add(new System.Tuple<string, string, string>(string.Format("   FASE {0}$", Fases.IndexOf(fase) + 1), "", ""));
                    tupleListFases.Add(new System.Tuple<string, string, string>("      TÍTULO DA FASE", string.IsNullOrWhiteSpace(fase.Titulo) ? "" : fase.Titulo, ""));
                    tupleListFases.Add(new System.Tuple<string, string, string>("      DESCRIÇÃO DA FASE", string.IsNullOrWhiteSpace(fase.Descricao) ? "" : fase.Descricao, ""));
                    foreach (Ferramentas.Tarefa tarefa in fase.Tarefas)
                    {
                        // Task numbering restarts at 1 within each phase.
                        tupleListFases.Add(new System.Tuple<string, string, string>(string.Format("   TAREFA {0}$", fase.Tarefas.IndexOf(tarefa) + 1), "", ""));
                        tupleListFases.Add(new System.Tuple<string, string, string>("      TÍTULO DA TAREFA", string.IsNullOrWhiteSpace(tarefa.Titulo) ? "" : tarefa.Titulo, ""));
                        // The date and time use the current culture's short patterns.
                        tupleListFases.Add(new System.Tuple<string, string, string>("      AGENDAMENTO DA TAREFA", tarefa.Agendamento.ToShortDateString(), ""));
                        tupleListFases.Add(new System.Tuple<string, string, string>("      HORA DA TAREFA", tarefa.Agendamento.ToShortTimeString(), ""));
                        tupleListFases.Add(new System.Tuple<string, string, string>("      ANOTAÇÕES DA TAREFA", string.IsNullOrWhiteSpace(tarefa.Anotacoes) ? "" : tarefa.Anotacoes, ""));
                        tupleListFases.Add(new System.Tuple<string, string, string>("      STATUS DA TAREFA", Validation.Funcoes.GetDescription(tarefa.Status), ""));
                    }
                }
                // The phase block is appended only when Fases is non-null, so a null list leaves
                // just the header block.
                list.Add(new Domain.Seguros.TupleList
                {
                    Tuples = tupleListFases
                });
            }
            return list;
        }
    }
}
