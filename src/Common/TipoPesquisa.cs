/*
 * Nineteen members with implicit values 0 to 18 in declaration order, each carrying a Description
 * label for the converter attached to the type.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TipoPesquisa
    {
        [Description("CHASSI")]
        Chassi,
        [Description("CÓDIGO DOCUMENTO")]
        CodDocumento,
        [Description("CÓDIGO SINISTRO")]
        CodSinistro,
        [Description("E-MAIL")]
        Email,
        [Description("ESTIPULANTE")]
        Estipulante,
        [Description("IMOBILIÁRIA")]
        Imobiliaria,
        [Description("ITEM")]
        Item,
        [Description("LOCATÁRIO/TOMADOR")]
        Locatario,
        /// <summary>
        /// From this member on, several labels differ from the member name; for example, Apolice
        /// reads Nº DA APÓLICE.
        /// </summary>
        [Description("Nº DA APÓLICE")]
        Apolice,
        [Description("Nº DO SINISTRO")]
        Sinistro,
        [Description("Nº DA PROPOSTA")]
        Proposta,
        [Description("NÚMERO ENDOSSO")]
        NumeroEndosso,
        [Description("OBSERVAÇÕES DO CLIENTE")]
        ObsCliente,
        [Description("PASTA")]
        Pasta,
        [Description("PLACA")]
        Placa,
        /// <summary>
        /// PedidoEndosso carries the label PROPOSTA ENDOSSO, so its name and label do not match. It
        /// sits at value 15.
        /// </summary>
        [Description("PROPOSTA ENDOSSO")]
        PedidoEndosso,
        [Description("TELEFONE")]
        Telefone,
        [Description("Nº DA FATURA")]
        Fatura,
        /// <summary>
        /// The values are implicit, so inserting a member anywhere above shifts every later value,
        /// including ObsItem at 18.
        /// </summary>
        [Description("OBSERVAÇÕES DO ITEM")]
        ObsItem
    }
}
