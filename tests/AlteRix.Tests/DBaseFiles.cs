using System;
using System.IO;
using System.Linq;
using System.Text;

namespace AlteRix.Tests
{
    /// <summary>
    /// Writes the old payroll program's dBase III files ETAIREIA.DBF, LOGAR.DBF and MISTOS.DBF into
    /// a folder, with the fields that EtairiaDataRow, LogarDataRow and MistosDataRow read. Text is
    /// upper-case Greek in DOS code page 737; the last row of each file is marked deleted. The first
    /// contract's type is in lower case, which the import takes as well.
    /// </summary>
    public static class DBaseFiles
    {
        public static void Write(string folder)
        {
            WriteTable(Path.Combine(folder, "ETAIREIA.DBF"),
                new[] { "KWDIKOS C 4", "PERIG C 30", "LOGETAIR C 27", "NOMLOG C 3", "EIDOS C 1" },
                new[] { " ", "1001", "ΜΙΣΘΟΔΟΣΙΑ ΑΛΦΑ", "GR9501701000000000000010000", "EUR", "m" },
                new[] { " ", "1002", "ΠΛΗΡΩΜΕΣ ΒΗΤΑ", "GR4601701000000000000020000", "EUR", "P" },
                new[] { "*", "1003", "ΔΙΑΓΡΑΜΜΕΝΗ", "GR9401701000000000000030000", "EUR", "M" });
            WriteTable(Path.Combine(folder, "LOGAR.DBF"),
                new[] { "KWDIKOS C 4", "LOGPROM C 27", "EPWNYMIA C 40", "PERIG C 30", "NARR2 C 30", "NARR3 C 30", "NARR4 C 30" },
                new[] { " ", "1002", "GR4501701000000000000040000", "ΠΡΟΜΗΘΕΥΤΗΣ ΕΝΑ", "ΤΙΜΟΛΟΓΙΑ", "ΑΘΗΝΑ", "", "" },
                new[] { "*", "1002", "GR9301701000000000000050000", "ΔΙΑΓΡΑΜΜΕΝΟΣ", "", "", "", "" });
            WriteTable(Path.Combine(folder, "MISTOS.DBF"),
                new[] { "KWDIKOS C 4", "HMNIAKIN D 8", "ARARXEIOY N 3", "EPWNYMIA C 40", "LOGERGAZ C 27", "POSO N 12 2", "NARR2 C 30", "NARR3 C 30", "NARR4 C 30", "PLHRWMENO L 1" },
                new[] { " ", "1001", "20240131", "7", "ΠΑΠΑΔΟΠΟΥΛΟΣ ΓΙΩΡΓΟΣ", "GR4401701000000000000060000", "1250.50", "", "", "", "T" },
                new[] { " ", "1002", "20240131", "7", "ΠΡΟΜΗΘΕΥΤΗΣ ΔΥΟ", "GR9201701000000000000070000", "300.00", "ΤΙΜΟΛΟΓΙΟ 12", "", "", "F" },
                new[] { "*", "1001", "20231231", "6", "ΔΙΑΓΡΑΜΜΕΝΟΣ", "GR4301701000000000000080000", "10.00", "", "", "", "T" });
        }

        /// <summary>
        /// fields are "NAME TYPE LENGTH [DECIMALS]"; each row starts with its deletion flag, " " or "*".
        /// </summary>
        private static void WriteTable(string path, string[] fields, params string[][] rows)
        {
            string[][] specs = fields.Select(f => f.Split(' ')).ToArray();
            int recordLength = 1 + specs.Sum(s => int.Parse(s[2]));
            int headerLength = 32 + 32 * specs.Length + 1;
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write(new byte[] { 0x03, 124, 1, 31 });
                w.Write(rows.Length);
                w.Write((short)headerLength);
                w.Write((short)recordLength);
                w.Write(new byte[20]);
                foreach (string[] s in specs)
                {
                    w.Write(Encoding.ASCII.GetBytes(s[0].PadRight(11, '\0')));
                    w.Write((byte)s[1][0]);
                    w.Write(new byte[4]);
                    w.Write((byte)int.Parse(s[2]));
                    w.Write((byte)(s.Length > 3 ? int.Parse(s[3]) : 0));
                    w.Write(new byte[14]);
                }
                w.Write((byte)0x0D);
                foreach (string[] row in rows)
                {
                    w.Write((byte)row[0][0]);
                    for (int i = 0; i < specs.Length; i++)
                    {
                        int length = int.Parse(specs[i][2]);
                        string value = specs[i][1] == "N" ? row[i + 1].PadLeft(length) : row[i + 1].PadRight(length);
                        w.Write(value.Select(Cp737).ToArray());
                    }
                }
                w.Write((byte)0x1A);
            }
        }

        // Α-Ρ are 0x80-0x90 and Σ-Ω are 0x91-0x97 in code page 737; the rest is ASCII.
        private static byte Cp737(char c)
        {
            return (byte)(c >= 'Α' && c <= 'Ρ' ? 0x80 + c - 'Α' : c >= 'Σ' && c <= 'Ω' ? 0x91 + c - 'Σ' : c);
        }
    }
}
