/*
 * Turns a set of installments into rows for a change log. Each row is a label/value/empty tuple,
 * and all rows go into a single TupleList. Invoice rows appear only when TipoRecebimento is
 * Fatura. Two flags decide whether the commission-related rows show their values or appear blank.
 */
using Gestor.Model.Common;
using Gestor.Model.Domain.Financeiro;
using Gestor.Model.Domain.Generic;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Gestor.Model.Domain.Seguros
{
    public class Parcelas : DomainBase
    {
        public TipoRecebimento? TipoRecebimento { get; set; }
        public ObservableCollection<Parcela> ParcelasList { get; set; }

        /// <summary>
        /// Returns one TupleList holding every row. A null ParcelasList yields only the "PARCELAS$"
        /// header row. The leading spaces in the labels indent each installment's fields under its
        /// heading.
        /// </summary>
        public List<TupleList> Log(bool restricaoComissao, bool restricaoComissaoPorcentagem)
        {
            var retorno = new ObservableCollection<Tuple<string, string, string>>()
            {
                new Tuple<string, string, string>("PARCELAS$", "", "")
            };
            if (this.ParcelasList != null)
            {
                foreach (Parcela parcela in this.ParcelasList)
                {
                    retorno.Add(new Tuple<string, string, string>(string.Format("   PARCELA {0}$", parcela.NumeroParcela), "", ""));
                    // A null TipoRecebimento counts as not Fatura, so the four invoice rows are
                    // left out.
                    if (this.TipoRecebimento.GetValueOrDefault() == Gestor.Model.Common.TipoRecebimento.Fatura)
                    {
                        retorno.Add(new Tuple<string, string, string>("      FATURA", string.IsNullOrWhiteSpace(parcela.Fatura) ? "" : parcela.Fatura.ToUpper(), ""));
                        retorno.Add(new Tuple<string, string, string>("      INÍCIO", parcela.VigenciaIncial.HasValue ? parcela.VigenciaIncial.Value.ToShortDateString() : "", ""));
                        retorno.Add(new Tuple<string, string, string>("      FIM", parcela.VigenciaFinal.HasValue ? parcela.VigenciaFinal.Value.ToShortDateString() : "", ""));
                        retorno.Add(new Tuple<string, string, string>("      EMISSÃO", parcela.Emissao.HasValue ? parcela.Emissao.Value.ToShortDateString() : "", ""));
                    }
                    // Dates use ToShortDateString, which follows the current thread culture. Money
                    // uses an explicit pt-BR culture, so dates and amounts may be formatted under
                    // different cultures.
                    retorno.Add(new Tuple<string, string, string>("      VENCIMENTO", parcela.Vencimento.ToShortDateString(), ""));
                    retorno.Add(new Tuple<string, string, string>("      RECEBIMENTO", parcela.DataRecebimento.HasValue ? parcela.DataRecebimento.Value.ToShortDateString() : "", ""));
                    retorno.Add(new Tuple<string, string, string>("      QUITAÇÃO", parcela.DataQuitacao.HasValue ? parcela.DataQuitacao.Value.ToShortDateString() : "", ""));
                    retorno.Add(new Tuple<string, string, string>("      DATA PARCELA CONTROLE", parcela.DataControle.HasValue ? parcela.DataControle.Value.ToShortDateString() : "", ""));
                    retorno.Add(new Tuple<string, string, string>("      VALOR", parcela.Valor.ToString("C", new CultureInfo("pt-BR", false)), ""));
                    retorno.Add(new Tuple<string, string, string>("      LÍQUIDO", parcela.ValorLiquidoFatura.ToString("C", new CultureInfo("pt-BR", false)), ""));
                    // The three commission rows are always emitted, so every installment keeps the
                    // same row layout. Only their values are blanked under restriction.
                    if (!restricaoComissao)
                    {
                        retorno.Add(new Tuple<string, string, string>("      REALIZADO", parcela.ValorRealizado.ToString("C", new CultureInfo("pt-BR", false)), ""));
                        // Comissao holds a whole-number percentage, so it is divided by 100 before
                        // the "P" format multiplies it back. A stored 12.5 becomes 0.125 and
                        // displays as twelve and a half percent.
                        retorno.Add(new Tuple<string, string, string>("      COMISSÃO", (parcela.Comissao / 100M).ToString("P", new CultureInfo("pt-BR", false)), ""));
                        retorno.Add(new Tuple<string, string, string>("      RECEBIDO", parcela.ValorComissao.ToString("C", new CultureInfo("pt-BR", false)), ""));
                    }
                    else if (restricaoComissaoPorcentagem)
                    {
                        retorno.Add(new Tuple<string, string, string>("      REALIZADO", "", ""));
                        retorno.Add(new Tuple<string, string, string>("      COMISSÃO", (parcela.Comissao / 100M).ToString("P", new CultureInfo("pt-BR", false)), ""));
                        retorno.Add(new Tuple<string, string, string>("      RECEBIDO", "", ""));
                    }
                    else
                    {
                        retorno.Add(new Tuple<string, string, string>("      REALIZADO", "", ""));
                        retorno.Add(new Tuple<string, string, string>("      COMISSÃO", "", ""));
                        retorno.Add(new Tuple<string, string, string>("      RECEBIDO", "", ""));
                    }
                }
            }
            return new List<TupleList>()
            {
                new TupleList()
                {
                    Tuples = retorno
                }
            };
        }
    }
}
