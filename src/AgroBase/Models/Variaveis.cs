/*
 * Process-wide state: the program folder, an operations subfolder meant to be appended to it, and
 * the shared current operation.
 */
using System;

namespace AgroBase.Models
{
    public static class Variaveis
    {
        /// <summary>Pasta do programa, sem separador no fim.</summary>
        public static string CaminhoSistema = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        public static string CaminhoOperacoes = "\\Operacoes";
        public static OperacaoModel OperacaoEmAndamento = new OperacaoModel();
    }
}
