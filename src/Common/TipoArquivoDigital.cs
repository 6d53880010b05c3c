/*
 * Entity kinds a digital file can be attached to, each with a Portuguese label and no OldValue
 * code.
 */
using Gestor.Model.Converter;

using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoArquivoDigital
    {
        [Description("TODOS")] Todos,
        [Description("CLIENTE")] Cliente,
        [Description("APÓLICE")] Apolice,
        [Description("PARCELA")] Parcela,
        [Description("ITEM")] Item,
        [Description("SINISTRO")] Sinistro,
        [Description("VENDEDOR")] Vendedor,
        [Description("EXTRATO")] Extrato,
        [Description("SEGURADORA")] Seguradora,
        [Description("LANÇAMENTO")] Lancamento,
        [Description("FORNECEDOR")] Fornecedor,
        [Description("PROSPECÇÃO")] Prospeccao,
        [Description("USUÁRIO")] Usuario,
        [Description("EMPRESA")] Empresa,
        [Description("SÓCIO")] Socio,
        [Description("TAREFA")] Tarefa,
        [Description("NOTA FISCAL")] NotaFiscal,
        [Description("ESTIPULANTE")] Estipulante
    }
}
