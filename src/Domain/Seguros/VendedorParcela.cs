/*
 * Holds one seller's share of the commission transfer for a document installment: amounts,
 * percentages, payment dates and the lookup records that classify it. Validate gathers every
 * problem into one list instead of stopping at the first one. It checks required links and values,
 * then date bounds, then range checks and the transmission-date rule, which run only for sellers
 * not flagged Corretora. ValidationEvent hands out the same method as a delegate.
 */
using System;
using System.Collections.Generic;
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class VendedorParcela : DomainBase, IDomain
    {
        private string _vCondRep;
        public bool Selecionado { get; set; }
        
        [Log(true)]
        public Vendedor Vendedor { get; set; }
        
        [Log(false)]
        public Documento Documento { get; set; }
        
        [Log(false)] 
        public Parcela Parcela { get; set; }

        public string VCondRep
        {
            // Reads return the stored text in upper case, and a null stays null; the setter keeps
            // the raw value.
            get => _vCondRep?.ToUpper();
            set => _vCondRep = value;
        }
        
        [Log(true)] 
        [System.ComponentModel.Description("VALOR REPASSE")]
        public decimal? ValorRepasse { get; set; }
        
        [Log(true)]
        [System.ComponentModel.Description("PORCENTAGEM REPASSE")]
        public decimal? PorcentagemRepasse { get; set; }
        
        #region Rateamento de Repasses
        
        public decimal? ValorRepasseB {get;set;}


        [Log(true)]
        [System.ComponentModel.Description("DATA DO PAGAMENTO")]
        public DateTime? DataPagamento { get; set; }

        public decimal? PorcentagemRepasseB { get; set; }
        
        [Log(true)]
        [System.ComponentModel.Description("DATA PREVISÃO DE PAGAMENTO")]
        public DateTime? DataPrePagamento { get; set; }
        
        public decimal? ValorTotal { get; set; }

        public decimal? ValorTotalPago { get; set; }
        #endregion
        
        #region Tabelas de Domínio

        public Repasse Repasse { get; set; }
        public CondicaoRepasse CondicaoRepasse { get; set; }
        public TipoVendedor TipoVendedor { get; set; }
        public bool CoCorretagem { get; set; }
        public string RecebidoPorCompleto { get; set; }


        #endregion


        #region Validação

        /// <summary>
        /// JsonIgnore keeps the delegate out of serialized output; each read of the getter yields a
        /// new delegate bound to this instance's Validate.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string,string>>> ValidationEvent { get => Validate; }
        public List<KeyValuePair<string,string>> Validate()
        {
            var retorno = ValidationHelper.AddValue();

            // Dates before 1 Jan 1753 or after midnight on 31 Dec 9999 are rejected; a null date
            // is not checked, so both payment dates are optional.
            if (DataPagamento.HasValue && (DateTime.Compare(DataPagamento.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(DataPagamento.Value, new DateTime(9999, 12, 31)) > 0))
            {
                ValidationHelper.AddValue(retorno, "DataPagamento", string.Format(Messages.DataInvalida), true);
            }

            if (DataPrePagamento.HasValue && (DateTime.Compare(DataPrePagamento.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(DataPrePagamento.Value, new DateTime(9999, 12, 31)) > 0))
            {
                ValidationHelper.AddValue(retorno, "DataPrePagamento", string.Format(Messages.DataInvalida), true);
            }

            if (this.Vendedor == null)
            {
                ValidationHelper.AddValue(retorno, "Vendedor", Messages.Obrigatorio,true);
            }

            if (this.Documento == null)
            {
                ValidationHelper.AddValue(retorno, "Documento", Messages.Obrigatorio, true);
            }

            // Parcela is demanded only once the document has a positive Id; a document with Id 0
            // may be linked without an installment.
            if (this.Documento != null && this.Documento.Id > 0 && this.Parcela == null)
            {
                ValidationHelper.AddValue(retorno, "Parcela", Messages.Obrigatorio, true);
            }

            if (this.Repasse == null)
            {
                ValidationHelper.AddValue(retorno, "Repasse", Messages.Obrigatorio,true);
            }

            // With CoCorretagem set, seller type and percentage may stay empty, but ValorRepasse
            // is still required just below.
            if (this.TipoVendedor == null && !CoCorretagem)
            {
                ValidationHelper.AddValue(retorno, "TipoVendedor", Messages.Obrigatorio, true);
            }

            if (!this.PorcentagemRepasse.HasValue && !CoCorretagem)
            {
                ValidationHelper.AddValue(retorno, "PorcentagemRepasse", Messages.Obrigatorio,true);
            }

            if (!this.ValorRepasse.HasValue)
            {
                ValidationHelper.AddValue(retorno, "ValorRepasse", Messages.Obrigatorio,true);
            }


            // A missing seller was already reported above; for a seller flagged Corretora the
            // remaining checks are skipped, so a zero value or zero percentage passes.
            if (this.Vendedor == null || this.Vendedor.Corretora) return retorno;
            
            if(PorcentagemRepasse.HasValue && PorcentagemRepasse <= 0)
            {
                ValidationHelper.AddValue(retorno, "PorcentagemRepasse", Messages.Invalido, true);
            }
                
            // Only a value of exactly zero is rejected here, and not under CoCorretagem; for
            // example, 0.00 fails and 0.01 passes.
            if(ValorRepasse.HasValue && ValorRepasse == 0 && !CoCorretagem)
            {
                ValidationHelper.AddValue(retorno, "ValorRepasse", Messages.Invalido, true);
            }

            // For a document paid per installment whose transfer base is transmission, the
            // document's Remessa date must exist and lie in the same bounds as the payment dates;
            // the error is filed under the label TRANSMISSÃO DA PROPOSTA, not a property name.
            if(this.Repasse != null && this.Documento != null && this.Documento.TipoRecebimento.GetValueOrDefault() == Gestor.Model.Common.TipoRecebimento.Parcela && this.Repasse.Base.GetValueOrDefault() == Gestor.Model.Common.BaseRepasse.Transmissao 
               && ( !this.Documento.Remessa.HasValue || DateTime.Compare(this.Documento.Remessa.Value, new DateTime(1753, 1, 1)) < 0 || DateTime.Compare(this.Documento.Remessa.Value, new DateTime(9999, 12, 31)) > 0 ) )
            {
                ValidationHelper.AddValue(retorno, "TRANSMISSÃO DA PROPOSTA", string.Format(Messages.DataInvalida), true);
            }
            
            return retorno;
        }
        #endregion
    }
} 
