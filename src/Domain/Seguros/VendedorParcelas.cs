/*
 * Turns the seller list into rows for a change log. It emits one header row, then, for each
 * seller, its name, type, commission percentage, transfer amount and the two payment dates. Each
 * row is a label, a value and an empty third element. The two flags decide how much of the money
 * is shown, and a null list yields only the header.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Gestor.Model.Domain.Generic;

namespace Gestor.Model.Domain.Seguros
{
    public class VendedorParcelas : DomainBase
    {
        public ObservableCollection<VendedorParcela> VendedorParcelasList { get; set; }
        
        public List<TupleList> Log(bool restricaoComissao, bool restricaoComissaoPorcentagem)
        {
            var retorno = new ObservableCollection<Tuple<string, string, string>>
            {
                new Tuple<string, string, string>("VENDEDORES$", "", ""),
            };

            if (VendedorParcelasList != null)
            {
                foreach (var i in VendedorParcelasList)
                {
                    retorno.Add(new Tuple<string, string, string>("            NOME", i.Vendedor == null ? "" : i.Vendedor.Nome.ToUpper(), ""));
                    retorno.Add(new Tuple<string, string, string>("            TIPO VENDEDOR", i.TipoVendedor == null ? "" : i.TipoVendedor.Descricao, ""));

                    // With restricaoComissao false, everything shows and the second flag is
                    // ignored; with it true, the second flag decides whether the percentage alone
                    // is kept while the amount is blanked.
                    if (!restricaoComissao)
                    {
                        // The percentage is divided by 100 for the "P" format, so 10 prints as ten
                        // percent, not as currency.
                        retorno.Add(new Tuple<string, string, string>("            COMISSÃO", i.PorcentagemRepasse != null ? (i.PorcentagemRepasse.GetValueOrDefault() / 100).ToString("P", new CultureInfo("pt-BR", false)) : "", ""));
                        // The C format with pt-BR prints the amount in Brazilian real, for example
                        // 1500 as R$ 1.500,00.
                        retorno.Add(new Tuple<string, string, string>("            REPASSE", i.ValorRepasse != null ? i.ValorRepasse.GetValueOrDefault().ToString("C", new CultureInfo("pt-BR", false)) : "", ""));
                    }
                    else if(restricaoComissaoPorcentagem)
                    {
                        retorno.Add(new Tuple<string, string, string>("            COMISSÃO", i.PorcentagemRepasse != null ? (i.PorcentagemRepasse.GetValueOrDefault() / 100).ToString("P", new CultureInfo("pt-BR", false)) : "", ""));
                        retorno.Add(new Tuple<string, string, string>("            REPASSE", "", ""));
                    }
                    else
                    {
                        retorno.Add(new Tuple<string, string, string>("            COMISSÃO", "", ""));
                        retorno.Add(new Tuple<string, string, string>("            REPASSE", "", ""));
                    }

                    // Dates use ToShortDateString, which follows the current thread culture, not
                    // the pt-BR culture used for the money columns.
                    retorno.Add(new Tuple<string, string, string>("            DATA PRÉ PAGAMENTO", i.DataPrePagamento != null ? i.DataPrePagamento.GetValueOrDefault().ToShortDateString() : "", ""));
                    retorno.Add(new Tuple<string, string, string>("            DATA PAGAMENTO", i.DataPagamento != null ? i.DataPagamento.GetValueOrDefault().ToShortDateString() : "", ""));
                }
            }

            // All rows, header included, go into a single TupleList.
            return new List<TupleList> { new TupleList { Tuples = retorno } };
        }
    }
}
