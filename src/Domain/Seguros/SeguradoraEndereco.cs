/*
 * Holds an insurer address on top of the inherited address fields and checks it before saving.
 * Validate runs every field check in turn. It collects all failures into one list of field/message
 * pairs instead of stopping at the first one, so the caller sees every problem at once.
 */
using System;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Gestor.Model.Domain.Seguros
{
    public class SeguradoraEndereco : EnderecoBase, IDomain
    {
        public Empresa Empresa { get; set; }

        public Seguradora Seguradora { get; set; }

        public TipoEndereco Tipo { get; set; }

        #region ***** Interface *****

        /// <summary>
        /// Exposes Validate as a delegate. JsonIgnore keeps this delegate out of serialized JSON.
        /// </summary>
        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        /// <summary>
        /// Validação de regra no método Save
        /// </summary>
        public List<KeyValuePair<string, string>> Validate()
        {
            // Each field gets at most one entry. The required check runs first, and the format or
            // length check runs only when a value is present. Whitespace-only text counts as
            // missing.
            List<KeyValuePair<string, string>> validacoes = ValidationHelper.AddValue();

            #region CEP

            //validação campo obrigatório e regras             
            if (string.IsNullOrWhiteSpace(Cep))
                validacoes.AddValue("Cep", Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoCep(Cep))
                validacoes.AddValue("Cep", Messages.Invalido);
            #endregion

            #region ESTADO

            if (string.IsNullOrWhiteSpace(Estado))
                validacoes.AddValue("Estado", Messages.Obrigatorio);
            else if (!ValidationHelper.ValidacaoEstado(Estado))
                validacoes.AddValue("Estado", Messages.Invalido);

            #endregion

            #region ENDERECO
            // The limits count characters. Endereco, Bairro and Cidade follow the same pattern
            // below with limits of 60, 60 and 30.
            if (string.IsNullOrWhiteSpace(Endereco))
                validacoes.AddValue("Endereco", Messages.Obrigatorio);
            else if (Endereco.Length > 60)
                validacoes.AddValue("Endereco", string.Format(Messages.MaiorQueLimite, 60));
            #endregion

            #region NUMERO

            // With a limit of 5, Numero "12345" passes. "123456" adds MaiorQueLimite formatted
            // with 5.
            if (string.IsNullOrWhiteSpace(Numero))
                validacoes.AddValue("Numero", Messages.Obrigatorio);
            else if (Numero.Length > 5)
                validacoes.AddValue("Numero", string.Format(Messages.MaiorQueLimite, 5));

            #endregion

            #region BAIRRO

            if (string.IsNullOrWhiteSpace(Bairro))
                validacoes.AddValue("Bairro", Messages.Obrigatorio);
            else if (Bairro.Length > 60)
                validacoes.AddValue("Bairro", string.Format(Messages.MaiorQueLimite, 60));

            #endregion

            #region CIDADE

            if (string.IsNullOrWhiteSpace(Cidade))
                validacoes.AddValue("Cidade", Messages.Obrigatorio);
            else if (Cidade.Length > 30)
                validacoes.AddValue("Cidade", string.Format(Messages.MaiorQueLimite, 30));

            #endregion

            #region COMPLEMENTO
            // Complemento is optional. When it is null, the lifted comparison yields false, so
            // only text longer than 30 characters is reported.
            if (Complemento?.Length > 30)
                validacoes.AddValue("Complemento", string.Format(Messages.MaiorQueLimite, 30));
            #endregion

            return validacoes;
        }
        #endregion

    }
}
