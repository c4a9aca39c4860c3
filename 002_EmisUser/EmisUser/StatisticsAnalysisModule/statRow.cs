/*
 * Holds ten internal static string-to-int dictionaries shared across the assembly; none has an
 * initializer, so each stays null until some code assigns it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace EmisUser.StatisticsAnalysisModule
{
    class stat_row
    {
        /// <summary>
        /// Fields come in num_ and stat4_ pairs, one pair per suffix, sharing the same
        /// string-to-int shape.
        /// </summary>
        internal static Dictionary<string, int> num_alunos;
        internal static Dictionary<string, int> stat4_alunos;
        internal static Dictionary<string, int> num_docentes;
        internal static Dictionary<string, int> stat4_docentes;
        internal static Dictionary<string, int> num_turmas;
        internal static Dictionary<string, int> stat4_turmas;
        internal static Dictionary<string, int> num_docentes_turma;
        internal static Dictionary<string, int> stat4_docentes_turma;
        internal static Dictionary<string, int> num_alunos_turma;
        internal static Dictionary<string, int> stat4_alunos_turma;

    }
}
