/*
 * Defines a row listing insurance documents that have a pending item (pendência). It pairs a
 * selection flag and the CriticaApolice entity, both uncaptioned, with captioned columns for the
 * pending item, proposal and policy numbers, insurer and ramo. It also records who imported the
 * document and when, and who recorded the critica and when.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.CriticaApolice
{
    public class ApoliceCritica
    {
        [Tipo("INVALID")]
        public Boolean Selecionado { get; set; }

        /// <summary>
        /// The type is qualified as Domain.Seguros.CriticaApolice because this code sits in
        /// namespace Gestor.Model.Domain.Relatorios.CriticaApolice. A bare CriticaApolice would
        /// resolve to that namespace, not the entity type.
        /// </summary>
        [Tipo("INVALID")]
        public Domain.Seguros.CriticaApolice Critica { get; set; }

        [Description("PENDÊNCIA")]
        public String Pendencia { get; set; }

        [Description("CLIENTE")]
        public String Cliente { get; set; }

        [Description("PROPOSTA")]
        public String Proposta { get; set; }

        [Description("APÓLICE")]
        public String Apolice { get; set; }

        [Description("PROPOSTA ENDOSSO")]
        public String PropostaEndosso { get; set; }

        [Tipo("DATA")]
        [Description("VIGÊNCIA INICIAL")]
        public DateTime VigenciaInicial { get; set; }

        [Description("RAMO")]
        public String Ramo { get; set; }

        [Description("SEGURADORA")]
        public String Seguradora { get; set; }

        [Description("TIPO DOCUMENTO")]
        public String Tipo { get; set; }

        [Tipo("DATA")]
        [Description("DATA IMPORTAÇÃO")]
        public DateTime Importado { get; set; }

        [Description("USUÁRIO IMPORTAÇÃO")]
        public String UsuarioImportacao { get; set; }

        /// <summary>
        /// Importado is a required DateTime while Criticado is nullable, so a row can exist before
        /// any critica date is set.
        /// </summary>
        [Tipo("DATA?")]
        [Description("DATA CRÍTICA")]
        public DateTime? Criticado { get; set; }

        [Description("USUÁRIO CRÍTICA")]
        public String UsuarioCritica { get; set; }
    }
}
