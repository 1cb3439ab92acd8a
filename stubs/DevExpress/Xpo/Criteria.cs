// Stand-in for DevExpress's DevExpress.Data.Filtering, written from this project's calls, not DevExpress's code.
// Criteria are evaluated in memory against the objects (see Fit).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        /// <summary>Parses "[Prop]=? AND Prop2=? OR ...": names (optionally in brackets), ? taken in order from
        /// parameters, numbers, 'text', True/False/Null, = == != <> < > <= >=, AND, OR and parentheses.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            // This parser reads only the grammar in the summary above. DevExpress's parser also
            // accepts NOT, IN, LIKE, BETWEEN, IS NULL and function calls, but here each of them
            // ends in a FormatException from Error.
            if (string.IsNullOrEmpty(criteria))
                return null;
            return new CriteriaParser(criteria, parameters ?? new object[0]).ParseAll();
        }

        internal abstract object Evaluate(object obj);

        internal bool Fit(object obj)
        {
            object result = this.Evaluate(obj);
            return result is bool && (bool)result;
        }

        /// <summary>Reads a (dotted) member path of an object: persistent members first, then any public property or field.</summary>
        internal static object GetMemberValue(object obj, string path)
        {
            foreach (string name in path.Split('.'))
            {
                if (obj == null)
                    return null;
                XPBaseObject xpo = obj as XPBaseObject;
                if (xpo != null && name == "This")
                    continue;
                DevExpress.Xpo.Metadata.XPMemberInfo mi = xpo != null ? xpo.ClassInfo.FindMember(name) : null;
                if (mi != null)
                {
                    obj = mi.GetValue(obj);
                    continue;
                }
                System.Reflection.PropertyInfo pi = obj.GetType().GetProperty(name);
                if (pi != null)
                {
                    obj = pi.GetValue(obj, null);
                    continue;
                }
                System.Reflection.FieldInfo fi = obj.GetType().GetField(name);
                if (fi == null)
                    throw new InvalidOperationException("Criteria: no member '" + name + "' on " + obj.GetType().Name);
                obj = fi.GetValue(obj);
            }
            return obj;
        }

        /// <summary>Brings numbers, enums, bools, objects (by key) to comparable forms.</summary>
        static object Normalize(object value)
        {
            if (value == null || value is DBNull)
                return null;
            if (value is Enum)
                return Convert.ToInt64(value);
            if (value is XPBaseObject)
                return (long)((XPBaseObject)value).Key;
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.Char:
                    return Convert.ToInt64(value);
                case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return Convert.ToDecimal(value);
            }
            return value;
        }

        internal static int Compare(object left, object right, out bool comparable)
        {
            comparable = true;
            left = Normalize(left);
            right = Normalize(right);
            if (left == null || right == null)
            {
                comparable = left == null && right == null;
                return left == null && right == null ? 0 : (left == null ? -1 : 1);
            }
            if (left is long && right is decimal) left = (decimal)(long)left;
            if (right is long && left is decimal) right = (decimal)(long)right;
            if (left.GetType() != right.GetType())
            {
                if (left is Guid || right is Guid || left is string || right is string)
                    return string.Compare(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase);
                comparable = false;
                return 1;
            }
            IComparable c = left as IComparable;
            if (c == null)
                return left.Equals(right) ? 0 : 1;
            return c.CompareTo(right);
        }

        public override string ToString()
        {
            return this.Describe();
        }

        internal abstract string Describe();
    }

    /// <summary>
    /// OperandProperty is internal here, whereas DevExpress's OperandProperty is a public class
    /// that callers can use to build criteria.
    /// </summary>
    class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { this.PropertyName = propertyName; }
        public string PropertyName { get; set; }
        internal override object Evaluate(object obj) { return GetMemberValue(obj, this.PropertyName); }
        internal override string Describe() { return "[" + this.PropertyName + "]"; }
    }

    /// <summary>
    /// OperandValue is internal here, whereas DevExpress's OperandValue is a public class.
    /// </summary>
    class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { this.Value = value; }
        public object Value { get; set; }
        internal override object Evaluate(object obj) { return this.Value; }
        internal override string Describe()
        {
            return this.Value == null ? "null" : this.Value is string ? "'" + this.Value + "'" : Convert.ToString(this.Value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// This enum has only the six comparisons. DevExpress's BinaryOperatorType also has Like,
    /// arithmetic and bitwise members, which neither this parser nor Evaluate knows.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        internal BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type)
        {
            this.LeftOperand = left;
            this.RightOperand = right;
            this.OperatorType = type;
        }
        /// <summary>
        /// LeftOperand, RightOperand and OperatorType are private here, whereas DevExpress exposes
        /// them as public properties of BinaryOperator.
        /// </summary>
        CriteriaOperator LeftOperand { get; set; }
        CriteriaOperator RightOperand { get; set; }
        BinaryOperatorType OperatorType { get; set; }

        internal override object Evaluate(object obj)
        {
            bool comparable;
            int c = Compare(this.LeftOperand.Evaluate(obj), this.RightOperand.Evaluate(obj), out comparable);
            switch (this.OperatorType)
            {
                case BinaryOperatorType.Equal: return comparable && c == 0;
                case BinaryOperatorType.NotEqual: return !comparable || c != 0;
                case BinaryOperatorType.Greater: return comparable && c > 0;
                case BinaryOperatorType.Less: return comparable && c < 0;
                case BinaryOperatorType.LessOrEqual: return comparable && c <= 0;
                default: return comparable && c >= 0;
            }
        }

        internal override string Describe()
        {
            string[] ops = { "=", "<>", ">", "<", "<=", ">=" };
            return this.LeftOperand + " " + ops[(int)this.OperatorType] + " " + this.RightOperand;
        }
    }

    public enum GroupOperatorType { And, Or }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            this.OperatorType = type;
            this.Operands = new List<CriteriaOperator>(operands ?? new CriteriaOperator[0]);
        }
        /// <summary>
        /// OperatorType and Operands are private here, whereas DevExpress's GroupOperator exposes
        /// both as public properties.
        /// </summary>
        GroupOperatorType OperatorType { get; set; }
        List<CriteriaOperator> Operands { get; set; }

        internal override object Evaluate(object obj)
        {
            bool and = this.OperatorType == GroupOperatorType.And;
            foreach (CriteriaOperator op in this.Operands)
            {
                // A null operand is left out, as if it were not there.
                if (op == null)
                    continue;
                if (op.Fit(obj) != and)
                    return !and;
            }
            return and;
        }

        internal override string Describe()
        {
            List<string> parts = new List<string>();
            foreach (CriteriaOperator op in this.Operands)
                if (op != null)
                    parts.Add(op.Describe());
            return "(" + string.Join(this.OperatorType == GroupOperatorType.And ? " AND " : " OR ", parts.ToArray()) + ")";
        }
    }

    /// <summary>True when any element of the collection member matches the condition (any element at all when it is null).</summary>
    public class ContainsOperator : CriteriaOperator
    {
        public ContainsOperator(string collectionProperty, CriteriaOperator condition)
        {
            this.CollectionProperty = new OperandProperty(collectionProperty);
            this.Condition = condition;
        }
        OperandProperty CollectionProperty { get; set; }
        CriteriaOperator Condition { get; set; }

        internal override object Evaluate(object obj)
        {
            IEnumerable items = this.CollectionProperty.Evaluate(obj) as IEnumerable;
            if (items == null)
                return false;
            foreach (object item in items)
                if (this.Condition == null || this.Condition.Fit(item))
                    return true;
            return false;
        }

        internal override string Describe()
        {
            return this.CollectionProperty.Describe() + "[" + (this.Condition == null ? "" : this.Condition.Describe()) + "]";
        }
    }

    class CriteriaParser
    {
        readonly string text;
        readonly object[] parameters;
        int pos;
        int paramIndex;

        public CriteriaParser(string text, object[] parameters)
        {
            this.text = text;
            this.parameters = parameters;
        }

        public CriteriaOperator ParseAll()
        {
            CriteriaOperator result = this.ParseOr();
            this.SkipSpace();
            if (this.pos < this.text.Length)
                throw this.Error();
            return result;
        }

        Exception Error()
        {
            return new FormatException("Cannot parse criteria '" + this.text + "' at " + this.pos);
        }

        void SkipSpace()
        {
            while (this.pos < this.text.Length && char.IsWhiteSpace(this.text[this.pos]))
                this.pos++;
        }

        bool TakeWord(string word)
        {
            this.SkipSpace();
            int end = this.pos + word.Length;
            if (end <= this.text.Length && string.Compare(this.text, this.pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                && (end == this.text.Length || !char.IsLetterOrDigit(this.text[end])))
            {
                this.pos = end;
                return true;
            }
            return false;
        }

        bool TakeSymbol(string symbol)
        {
            this.SkipSpace();
            if (string.CompareOrdinal(this.text, this.pos, symbol, 0, symbol.Length) == 0)
            {
                this.pos += symbol.Length;
                return true;
            }
            return false;
        }

        CriteriaOperator ParseOr()
        {
            CriteriaOperator left = this.ParseAnd();
            while (this.TakeWord("OR"))
                left = new GroupOperator(GroupOperatorType.Or, left, this.ParseAnd());
            return left;
        }

        CriteriaOperator ParseAnd()
        {
            CriteriaOperator left = this.ParseComparison();
            while (this.TakeWord("AND"))
                left = new GroupOperator(GroupOperatorType.And, left, this.ParseComparison());
            return left;
        }

        CriteriaOperator ParseComparison()
        {
            if (this.TakeSymbol("("))
            {
                CriteriaOperator inner = this.ParseOr();
                if (!this.TakeSymbol(")"))
                    throw this.Error();
                return inner;
            }
            CriteriaOperator left = this.ParseOperand();
            string[] symbols = { "==", "!=", "<>", "<=", ">=", "=", "<", ">" };
            BinaryOperatorType[] types = { BinaryOperatorType.Equal, BinaryOperatorType.NotEqual, BinaryOperatorType.NotEqual,
                BinaryOperatorType.LessOrEqual, BinaryOperatorType.GreaterOrEqual, BinaryOperatorType.Equal, BinaryOperatorType.Less, BinaryOperatorType.Greater };
            for (int i = 0; i < symbols.Length; i++)
                if (this.TakeSymbol(symbols[i]))
                    return new BinaryOperator(left, this.ParseOperand(), types[i]);
            throw this.Error();
        }

        CriteriaOperator ParseOperand()
        {
            this.SkipSpace();
            if (this.pos >= this.text.Length)
                throw this.Error();
            char c = this.text[this.pos];
            if (c == '?')
            {
                this.pos++;
                if (this.paramIndex >= this.parameters.Length)
                    throw new FormatException("Criteria '" + this.text + "' has more ? than parameters");
                return new OperandValue(this.parameters[this.paramIndex++]);
            }
            if (c == '[')
            {
                int end = this.text.IndexOf(']', this.pos);
                if (end < 0)
                    throw this.Error();
                string name = this.text.Substring(this.pos + 1, end - this.pos - 1);
                this.pos = end + 1;
                return new OperandProperty(name);
            }
            if (c == '\'')
            {
                StringBuilder sb = new StringBuilder();
                this.pos++;
                while (true)
                {
                    if (this.pos >= this.text.Length)
                        throw this.Error();
                    if (this.text[this.pos] == '\'')
                    {
                        if (this.pos + 1 < this.text.Length && this.text[this.pos + 1] == '\'')
                        {
                            sb.Append('\'');
                            this.pos += 2;
                            continue;
                        }
                        this.pos++;
                        break;
                    }
                    sb.Append(this.text[this.pos++]);
                }
                return new OperandValue(sb.ToString());
            }
            if (char.IsDigit(c) || c == '-')
            {
                int start = this.pos++;
                while (this.pos < this.text.Length && (char.IsDigit(this.text[this.pos]) || this.text[this.pos] == '.'))
                    this.pos++;
                string number = this.text.Substring(start, this.pos - start);
                if (number.Contains("."))
                    return new OperandValue(decimal.Parse(number, CultureInfo.InvariantCulture));
                return new OperandValue(int.Parse(number, CultureInfo.InvariantCulture));
            }
            if (char.IsLetter(c) || c == '_')
            {
                int start = this.pos;
                while (this.pos < this.text.Length && (char.IsLetterOrDigit(this.text[this.pos]) || this.text[this.pos] == '_' || this.text[this.pos] == '.'))
                    this.pos++;
                string name = this.text.Substring(start, this.pos - start);
                switch (name.ToUpperInvariant())
                {
                    case "TRUE": return new OperandValue(true);
                    case "FALSE": return new OperandValue(false);
                    case "NULL": return new OperandValue(null);
                }
                return new OperandProperty(name);
            }
            throw this.Error();
        }
    }
}
