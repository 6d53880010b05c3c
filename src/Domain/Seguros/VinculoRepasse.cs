/*
 * Validates linking one seller-type repasse to another: required fields, no self-links, a 100% cap
 * on combined percentage-over-commission shares, and no duplicate links. Validate reads the
 * candidate's own properties, the repasse it is attached to and the existing vinculos list, and
 * returns all failures together.
 */
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Model.Domain.Seguros
{
    public class VinculoRepasse : DomainBase
    {
        public TipoVendedor TipoVendedor { get; set; }

        public long IdRepasse { get; set; }

        public TipoVendedor TipoVendedorVinculo { get; set; }

        public Repasse RepasseVinculo { get; set; }

        /// <summary>
        /// repasse is dereferenced without a null check; each element of vinculos must have
        /// TipoVendedor and RepasseVinculo set, and RepasseVinculo.Vendedor too when the duplicate
        /// checks run.
        /// </summary>
        public List<KeyValuePair<string, string>> Validate(List<VinculoRepasse> vinculos, Repasse repasse)
        {
            var validacao = ValidationHelper.AddValue();

            if (TipoVendedor == null)
                ValidationHelper.AddValue(validacao, "TipoVendedor|TIPO VENDEDOR DO REPASSE", Messages.Obrigatorio);

            if (IdRepasse == 0)
                ValidationHelper.AddValue(validacao, "IdRepasse|REPASSE", Messages.Obrigatorio);

            if (TipoVendedorVinculo == null)
                ValidationHelper.AddValue(validacao, "TipoVendedorVinculo|TIPO VENDEDOR DO VÍNCULO", Messages.Obrigatorio);

            if (RepasseVinculo == null)
                ValidationHelper.AddValue(validacao, "RepasseVinculo|REPASSE DO VÍNCULO", Messages.Obrigatorio);

            // A type cannot link to itself; the check needs both sides present, so a missing one
            // reports only the required-field error.
            if (TipoVendedor != null && TipoVendedorVinculo != null && TipoVendedor.Id == TipoVendedorVinculo.Id)
                ValidationHelper.AddValue(validacao, "TipoVendedor", "TIPO VENDEDOR SELECIONADO NÃO PODE SER O MESMO TIPO VENDEDOR DO VINCULO");

            if (IdRepasse > 0 && RepasseVinculo != null && IdRepasse == RepasseVinculo.Id)
                ValidationHelper.AddValue(validacao, "RepasseVinculo|REPASSE DO VÍNCULO", "NÃO É POSSÍVEL VINCULAR O MESMO REPASSE");

            // Sums new-business percentages from RepasseVinculo, repasse and every existing
            // vinculo with the same TipoVendedor; only Percentual repasses with SobreComissao
            // incidence count, others add 0. Example: 30 + 40 + 35 = 105 fails, while 30 + 40 + 30
            // = 100 passes because the test is strictly greater than 100.
            var vlNovo =
                (RepasseVinculo == null
                    ? 0
                    : (RepasseVinculo.Tipo == TipoRepasse.Percentual && RepasseVinculo.Incidencia == TipoIncidencia.SobreComissao) ? RepasseVinculo.ValorNovo : 0) +
                (repasse.Tipo == TipoRepasse.Percentual && repasse.Incidencia == TipoIncidencia.SobreComissao ? repasse.ValorNovo : 0) +
                (TipoVendedor == null
                    ? 0
                    : vinculos == null
                        ? 0
                        : vinculos.Where(
                                x => TipoVendedor.Id == x.TipoVendedor.Id && x.RepasseVinculo.Tipo == TipoRepasse.Percentual && x.RepasseVinculo.Incidencia == TipoIncidencia.SobreComissao)
                            .Sum(x => x.RepasseVinculo.ValorNovo));

            // Same sum using ValorRenovacao, so the new and renewal caps are checked
            // independently.
            var vlRenovacao =
                (RepasseVinculo == null
                    ? 0
                    : (RepasseVinculo.Tipo == TipoRepasse.Percentual && RepasseVinculo.Incidencia == TipoIncidencia.SobreComissao) ? RepasseVinculo.ValorRenovacao : 0)

                + (repasse.Tipo == TipoRepasse.Percentual && repasse.Incidencia == TipoIncidencia.SobreComissao ? repasse.ValorRenovacao : 0)

                + (TipoVendedor == null
                    ? 0
                    : vinculos == null
                        ? 0
                        : vinculos.Where(x => TipoVendedor.Id == x.TipoVendedor.Id && x.RepasseVinculo.Tipo == TipoRepasse.Percentual && x.RepasseVinculo.Incidencia == TipoIncidencia.SobreComissao)
                            .Sum(x => x.RepasseVinculo.ValorRenovacao));

            if (vlNovo > 100)
                ValidationHelper.AddValue(validacao, "RepasseVinculo|VALOR NOVO", "O VALOR DE REPASSE PARA SEGUROS NOVOS ULTRAPASSARÁ 100% DA COMISSÃO RECEBIDA");

            if (vlRenovacao > 100)
                ValidationHelper.AddValue(validacao, "RepasseVinculo|VALOR RENOVAÇÃO", "O VALOR DE REPASSE PARA RENOVAÇÕES ULTRAPASSARÁ 100% DA COMISSÃO RECEBIDA");

            // Duplicate checks need existing links; with none, only the rules above apply.
            if (vinculos == null || vinculos.Count == 0)
                return validacao;

            // Rejects a second link for the same pair of TipoVendedor and TipoVendedorVinculo.
            if (TipoVendedor != null && TipoVendedorVinculo != null && vinculos.Any(x => x.TipoVendedor.Id == TipoVendedor.Id && x.TipoVendedorVinculo.Id == TipoVendedorVinculo.Id))
                ValidationHelper.AddValue(validacao, "TipoVendedorVinculo|TIPO VENDEDOR DO VÍNCULO", "JÁ EXISTE UM VINCULO DE REPASSE PARA " + TipoVendedorVinculo.Descricao);

            // Also rejects linking, under the same TipoVendedor, a repasse whose Vendedor already
            // has a link, even if the repasse or type differs.
            if (TipoVendedor != null && RepasseVinculo != null && vinculos.Any(x => x.TipoVendedor.Id == TipoVendedor.Id && x.RepasseVinculo.Vendedor.Id == RepasseVinculo.Vendedor.Id))
                ValidationHelper.AddValue(validacao, "TipoVendedorVinculo|VENDEDOR DO VÍNCULO", "JÁ EXISTE UM VINCULO DE REPASSE PARA PARA " + RepasseVinculo.Vendedor.Nome);

            return validacao;
        }
    }
}
