// Stand-in for the expression engine of ComponentOne C1Report: evaluates the field expressions the
// Organizer writes ([Field], "literals", &, =, <>, <, >, <=, >=, true/false, IIf, IsEmpty, UCase,
// Left, Format) against one data row.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace C1.C1Report
{
    /// <summary>
    /// A small recursive-descent evaluator. Comparisons bind loosest, then &amp; (text joining),
    /// then literals, [Field] values, function calls and brackets.
    /// </summary>
    internal sealed class ReportExpression
    {
        #region Fields

        private readonly string text;
        private readonly DataRow row;
        private int pos;

        #endregion

        #region Public Methods

        private ReportExpression(string text, DataRow row)
        {
            this.text = text;
            this.row = row;
        }

        /// <summary>
        /// Evaluates the expression for the row (null when there is no row: every field is then empty).
        /// A value missing from the database (DBNull) gives null.
        /// </summary>
        public static object Evaluate(string expression, DataRow row)
        {
            if (string.IsNullOrEmpty(expression))
            {
                return null;
            }
            ReportExpression parser = new ReportExpression(expression, row);
            object value = parser.Comparison();
            parser.SkipSpace();
            if (parser.pos < parser.text.Length)
            {
                throw parser.Error();
            }
            return value;
        }

        /// <summary>
        /// The text a value prints as: null prints nothing.
        /// </summary>
        public static string AsText(object value)
        {
            return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        #endregion

        #region Private Methods

        private object Comparison()
        {
            object left = Concatenation();
            while (true)
            {
                SkipSpace();
                string op = null;
                foreach (string candidate in new string[] { "<>", "<=", ">=", "=", "<", ">" })
                {
                    if (string.CompareOrdinal(text, pos, candidate, 0, candidate.Length) == 0)
                    {
                        op = candidate;
                        pos += candidate.Length;
                        break;
                    }
                }
                if (op == null)
                {
                    return left;
                }
                int c = Compare(left, Concatenation());
                switch (op)
                {
                    case "=": left = c == 0; break;
                    case "<>": left = c != 0; break;
                    case "<": left = c < 0; break;
                    case ">": left = c > 0; break;
                    case "<=": left = c <= 0; break;
                    default: left = c >= 0; break;
                }
            }
        }

        private object Concatenation()
        {
            object left = Primary();
            while (Take('&'))
            {
                left = AsText(left) + AsText(Primary());
            }
            return left;
        }

        private object Primary()
        {
            SkipSpace();
            if (Take('"'))
            {
                // A literal runs to the next lone quote; "" stands for one quote. CR/LF inside are kept.
                System.Text.StringBuilder literal = new System.Text.StringBuilder();
                while (true)
                {
                    if (pos >= text.Length)
                    {
                        throw Error();
                    }
                    char c = text[pos++];
                    if (c == '"')
                    {
                        if (pos >= text.Length || text[pos] != '"')
                        {
                            return literal.ToString();
                        }
                        pos++;
                    }
                    literal.Append(c);
                }
            }
            if (Take('['))
            {
                int end = text.IndexOf(']', pos);
                if (end < 0)
                {
                    throw Error();
                }
                string name = text.Substring(pos, end - pos);
                pos = end + 1;
                return FieldValue(name);
            }
            if (Take('('))
            {
                object inner = Comparison();
                Expect(')');
                return inner;
            }
            int start = pos;
            if (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '-'))
            {
                pos++;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                {
                    pos++;
                }
                return double.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
            }
            while (pos < text.Length && char.IsLetter(text[pos]))
            {
                pos++;
            }
            string word = text.Substring(start, pos - start);
            switch (word.ToLowerInvariant())
            {
                case "": throw Error();
                case "true": return true;
                case "false": return false;
                case "null": return null;
            }
            Expect('(');
            List<object> args = new List<object>();
            if (!Take(')'))
            {
                do
                {
                    args.Add(Comparison());
                }
                while (Take(','));
                Expect(')');
            }
            return Call(word, args);
        }

        private object Call(string function, List<object> args)
        {
            switch (function.ToLowerInvariant())
            {
                case "iif":
                    CheckCount(function, args, 3);
                    return IsTrue(args[0]) ? args[1] : args[2];
                case "isempty":
                    CheckCount(function, args, 1);
                    return AsText(args[0]).Length == 0;
                case "ucase":
                    CheckCount(function, args, 1);
                    return AsText(args[0]).ToUpper(CultureInfo.CurrentCulture);
                case "left":
                    CheckCount(function, args, 2);
                    string s = AsText(args[0]);
                    return s.Substring(0, Math.Max(0, Math.Min(s.Length, Convert.ToInt32(args[1]))));
                case "format":
                    CheckCount(function, args, 2);
                    return args[0] == null ? "" : string.Format(CultureInfo.CurrentCulture, "{0:" + AsText(args[1]) + "}", args[0]);
            }
            throw new FormatException("Unknown function " + function + " in report expression: " + text);
        }

        private object FieldValue(string name)
        {
            if (row == null)
            {
                return null;
            }
            if (!row.Table.Columns.Contains(name))
            {
                throw new FormatException("Unknown field [" + name + "] in report expression: " + text);
            }
            object value = row[name];
            return value == DBNull.Value ? null : value;
        }

        /// <summary>
        /// Booleans compare as booleans, numbers as numbers, anything else as text (null as "").
        /// </summary>
        private static int Compare(object a, object b)
        {
            if (a is bool || b is bool)
            {
                return IsTrue(a).CompareTo(IsTrue(b));
            }
            if (IsNumber(a) && IsNumber(b))
            {
                return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            }
            return string.Compare(AsText(a), AsText(b), StringComparison.CurrentCulture);
        }

        private static bool IsNumber(object value)
        {
            return value is byte || value is short || value is int || value is long || value is float
                || value is double || value is decimal;
        }

        private static bool IsTrue(object value)
        {
            if (value == null)
            {
                return false;
            }
            if (value is string)
            {
                bool result;
                return bool.TryParse((string)value, out result) && result;
            }
            return Convert.ToBoolean(value);
        }

        private static void CheckCount(string function, List<object> args, int count)
        {
            if (args.Count != count)
            {
                throw new FormatException(function + " takes " + count + " argument(s)");
            }
        }

        private void SkipSpace()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
            {
                pos++;
            }
        }

        private bool Take(char c)
        {
            SkipSpace();
            if (pos < text.Length && text[pos] == c)
            {
                pos++;
                return true;
            }
            return false;
        }

        private void Expect(char c)
        {
            if (!Take(c))
            {
                throw Error();
            }
        }

        private Exception Error()
        {
            return new FormatException("Syntax error at position " + pos + " of report expression: " + text);
        }

        #endregion
    }
}
