// Part of the SQL Server Compact stand-in: the few rewrites that the offline code's T-SQL needs
// before SQLite runs it. String literals are left untouched.
//   int IDENTITY(1,1) [PRIMARY KEY] [NOT NULL]  ->  INTEGER PRIMARY KEY AUTOINCREMENT (numbers itself)
//   SELECT [DISTINCT] TOP (n) …                 ->  SELECT [DISTINCT] … LIMIT n
//   N'…'                                        ->  '…'
//   GETDATE()                                   ->  datetime('now','localtime')
// nvarchar/ntext/float/datetime type names and [bracketed] names are understood by SQLite as is.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeSozdizimi
    {
        private const char Isaret = '\u0001';

        private static readonly Regex Identity = new Regex(
            @"\b(?:big)?int\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(?:\s+PRIMARY\s+KEY)?(?:\s+NOT\s+NULL)?(?:\s+PRIMARY\s+KEY)?",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex Top = new Regex(
            @"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*(?:\(\s*(\d+)\s*\)|(\d+))\s*",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex NOnek = new Regex(
            @"(?<![A-Za-z0-9_@#$\]])N(" + Isaret + @"\d+" + Isaret + ")",
            RegexOptions.Compiled);

        private static readonly Regex GetDate = new Regex(
            @"\bGETDATE\s*\(\s*\)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex Yertutucu = new Regex(
            Isaret + @"(\d+)" + Isaret, RegexOptions.Compiled);

        public static string Cevir(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;

            // Put every '…' literal aside, so nothing inside one is changed.
            List<string> metinler = new List<string>();
            StringBuilder kod = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                if (sql[i] == '\'')
                {
                    int j = i + 1;
                    while (j < sql.Length)
                    {
                        if (sql[j] == '\'')
                        {
                            if (j + 1 < sql.Length && sql[j + 1] == '\'') { j += 2; continue; }
                            break;
                        }
                        j++;
                    }
                    int son = Math.Min(j, sql.Length - 1);
                    metinler.Add(sql.Substring(i, son - i + 1));
                    kod.Append(Isaret).Append(metinler.Count - 1).Append(Isaret);
                    i = son + 1;
                }
                else
                {
                    kod.Append(sql[i]);
                    i++;
                }
            }

            string s = kod.ToString();
            s = Identity.Replace(s, "INTEGER PRIMARY KEY AUTOINCREMENT");
            s = NOnek.Replace(s, "$1");
            s = GetDate.Replace(s, "datetime('now','localtime')");

            Match m = Top.Match(s);
            if (m.Success)
            {
                string n = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                s = m.Groups[1].Value + s.Substring(m.Length);
                s = s.TrimEnd().TrimEnd(';') + " LIMIT " + n;
            }

            return Yertutucu.Replace(s, k => metinler[int.Parse(k.Groups[1].Value)]);
        }
    }
}
