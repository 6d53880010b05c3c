/*
 * Holds a prospect row for a dashboard: the client entity, selection flag and ids without
 * captions, plus name, document, person type, phone and e-mail. Unlike ClientesAtivosInativos, it
 * stores Nome and Email as assigned and normalises them on each read. The fields keep the raw
 * value while the getters return trimmed upper-cased or lower-cased text.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Seguros;
using System;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Dashboard
{
    public class Prospectar
    {
        private String _nome;
        private String _email;

        [Tipo("INVALID")]
        public Seguros.Cliente EntidadeCliente { get; set; }

        [Tipo("INVALID")]
        public Boolean Selecionado { get; set; }

        [Tipo("INVALID")]
        public Int64 IdEmpresa { get; set; }

        [Description("FILIAL")]
        public String Empresa { get; set; }

        [Tipo("INVALID")]
        [Description("ID")]
        public Int64 Id { get; set; }

        [Description("CLIENTE")]
        public String Nome
        {
            // ToUpper runs before Trim, so "  ana " reads back as "ANA". A null field reads as
            // null because ?. skips both calls.
            get { return _nome?.ToUpper().Trim(); }
            set { _nome = value; }
        }

        [Description("CPF/CNPJ")]
        public String Documento { get; set; }

        [Description("TIPO DE PESSOA")]
        public String TipoPessoa { get; set; }

        [Description("TELEFONE")]
        public String Telefone { get; set; }

        [Description("E-MAIL")]
        public String Email
        {
            get { return _email?.ToLower().Trim(); }
            set { _email = value; }
        }
    }
}
