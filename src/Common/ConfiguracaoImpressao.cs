/*
 * Holds print settings: font size, the report fields to print, and an orientation flag that may be
 * null.
 */
using Gestor.Model.Domain.Relatorios;
using System;
using System.Collections.Generic;

namespace Gestor.Model.Common
{
    public class ConfiguracaoImpressao
    {
        public int TamanhoFonte { get; set; }
        public List<ParametrosRelatorio> Campos { get; set; }
        public Nullable<bool> OrientacaoImpressao { get; set; }
    }
}
