/*
 * Parses and evaluates an expression in one recursive-descent pass, computing the value as it goes
 * without building a tree. The Expression setter splits off an optional "name =" target. The
 * parser's levels run from || down through &&, comparisons, + -, * / %, unary operators and ^ to
 * numbers, names and parentheses. Each level reports through an out flag whether its value is
 * logical, and the top-level flag ends up in ResultIsBool.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Keysight.TelleTra.AppLibrary.OpenSource
{
	/// <summary>
	/// Evaluates arithmetic and logical expressions over named variables, e.g. "area = w * h" or "v > 2 &amp;&amp; on".
	/// Operators: || &amp;&amp; == != &lt; &lt;= &gt; &gt;= + - * / % ^ ! and unary -, parentheses, true and false.
	/// Logical results are 1 or 0 and set <see cref="ResultIsBool"/>. Variables come from <see cref="GetVariable"/>.
	/// </summary>
	public abstract class MathEvaluator
	{
		/// <summary>
		/// A name starts with an ASCII letter, '_' or '$'. Later characters may also be digits,
		/// '.', '|' or '/', so "in.a|b/c" is one name.
		/// </summary>
		private static readonly Regex NamePattern = new Regex(@"^[A-Za-z_$][A-Za-z0-9_$.|/]*$");
		private string _expression;
		private string _text;
		private int _pos;

		/// <summary>True when the last result (or variable read) is a logical value.</summary>
		public bool ResultIsBool { get; set; }

		/// <summary>The name before a top-level "=" of the expression, or null.</summary>
		public string ResultName { get; private set; }

		/// <summary>
		/// The expression; set "name = expr" to name the result. Reading gives the part right of the "=".
		/// </summary>
		public string Expression
		{
			get { return _expression; }
			set {
				ResultName = null;
				_expression = value == null ? null : value.Trim();
				if (_expression == null) {
					return;
				}
				// Only a '=' past index 0 counts, so "=x" keeps the whole text as the expression.
				// "area = w * h" gives ResultName "area" and expression "w * h".
				int eq = FindAssignment(_expression);
				if (eq > 0) {
					ResultName = _expression.Substring(0, eq).Trim();
					_expression = _expression.Substring(eq + 1).Trim();
					ValidateName(ResultName);
				}
			}
		}

		/// <summary>True when the expression is just another variable's name.</summary>
		public bool IsSimpleAssignment
		{
			get { return _expression != null && NamePattern.IsMatch(_expression) && !IsConstantName(_expression); }
		}

		public abstract double GetVariable(string name);

		public abstract MathEvaluator SetVariable(string name, double? value);

		/// <summary>Throws when the name cannot be a variable name.</summary>
		public static void ValidateName(string name)
		{
			if (name == null || !NamePattern.IsMatch(name) || IsConstantName(name)) {
				throw new ArgumentException("Invalid variable name: '" + name + "'");
			}
		}

		/// <summary>Evaluates <see cref="Expression"/>; when it names a result, the result is set with <see cref="SetVariable"/>.</summary>
		public double Evaluate()
		{
			// SetVariable runs only after the whole text has parsed without an exception, so a
			// failing expression leaves the named variable untouched.
			double result = Evaluate(_expression);
			if (ResultName != null) {
				SetVariable(ResultName, result);
			}
			return result;
		}

		public double Evaluate(string expression)
		{
			if (expression == null) {
				throw new ArgumentNullException("expression");
			}
			// The parse position lives in instance fields, so an instance runs one evaluation at a
			// time, and GetVariable must not start another Evaluate on the same object.
			_text = expression;
			_pos = 0;
			bool isBool;
			double v = ParseOr(out isBool);
			SkipSpaces();
			// Text left after a complete expression is an error: "1 2" parses 1 and then throws on
			// "2".
			if (_pos < _text.Length) {
				throw new FormatException("Unexpected '" + _text.Substring(_pos) + "' in expression " + expression);
			}
			ResultIsBool = isBool;
			return v;
		}

		private static bool IsConstantName(string name)
		{
			return name == "true" || name == "false";
		}

		/// <summary>
		/// Returns the index of the first '=' outside parentheses that is not part of "==", "!=",
		/// "&lt;=" or "&gt;=", or -1.
		/// </summary>
		private static int FindAssignment(string s)
		{
			int depth = 0;
			for (int i = 0; i < s.Length; i++) {
				char c = s[i];
				if (c == '(') { depth++; } else if (c == ')') { depth--; } else if (c == '=' && depth == 0) {
					char prev = i > 0 ? s[i - 1] : ' ';
					char next = i + 1 < s.Length ? s[i + 1] : ' ';
					if (next != '=' && prev != '=' && prev != '!' && prev != '<' && prev != '>') {
						return i;
					}
					// Stepping past the next character skips the second '=' of "==", so it is not
					// taken for an assignment on the next pass.
					i++;
				}
			}
			return -1;
		}

		#region parser
		private void SkipSpaces()
		{
			while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos])) { _pos++; }
		}

		/// <summary>
		/// Blanks before an operator are skipped. The guard below also keeps the "!" of ParseUnary
		/// from taking the start of "!=".
		/// </summary>
		private bool Accept(string op)
		{
			SkipSpaces();
			if (string.CompareOrdinal(_text, _pos, op, 0, op.Length) == 0) {
				// "<" must not take the first half of "<="; "=" handled by "==" only
				if (op.Length == 1 && _pos + 1 < _text.Length && "<>=!".IndexOf(op[0]) >= 0 && _text[_pos + 1] == '=') {
					return false;
				}
				_pos += op.Length;
				return true;
			}
			return false;
		}

		private static double B(bool b) { return b ? 1.0 : 0.0; }

		/// <summary>
		/// Both operands of || and &amp;&amp; are always evaluated, so GetVariable is called for
		/// names on both sides. Any nonzero value counts as true.
		/// </summary>
		private double ParseOr(out bool isBool)
		{
			double v = ParseAnd(out isBool);
			while (Accept("||")) {
				bool unused;
				double r = ParseAnd(out unused);
				v = B(v != 0 || r != 0);
				isBool = true;
			}
			return v;
		}

		private double ParseAnd(out bool isBool)
		{
			double v = ParseCompare(out isBool);
			while (Accept("&&")) {
				bool unused;
				double r = ParseCompare(out unused);
				v = B(v != 0 && r != 0);
				isBool = true;
			}
			return v;
		}

		private double ParseCompare(out bool isBool)
		{
			double v = ParseAdd(out isBool);
			while (true) {
				bool unused;
				// Two-character operators are tried first. Comparisons chain left to right on the
				// 1/0 result: "1 < 2 < 3" is (1 < 2) = 1, then 1 < 3 = 1.
				if (Accept("==")) { v = B(v == ParseAdd(out unused)); } else if (Accept("!=")) { v = B(v != ParseAdd(out unused)); } else if (Accept("<=")) { v = B(v <= ParseAdd(out unused)); } else if (Accept(">=")) { v = B(v >= ParseAdd(out unused)); } else if (Accept("<")) { v = B(v < ParseAdd(out unused)); } else if (Accept(">")) { v = B(v > ParseAdd(out unused)); } else { return v; }
				isBool = true;
			}
		}

		private double ParseAdd(out bool isBool)
		{
			double v = ParseMul(out isBool);
			while (true) {
				bool unused;
				if (Accept("+")) { v += ParseMul(out unused); } else if (Accept("-")) { v -= ParseMul(out unused); } else { return v; }
				isBool = false;
			}
		}

		private double ParseMul(out bool isBool)
		{
			double v = ParseUnary(out isBool);
			while (true) {
				bool unused;
				// This is double arithmetic, so "x / 0" gives an infinity or NaN rather than an
				// exception.
				if (Accept("*")) { v *= ParseUnary(out unused); } else if (Accept("/")) { v /= ParseUnary(out unused); } else if (Accept("%")) { v %= ParseUnary(out unused); } else { return v; }
				isBool = false;
			}
		}

		private double ParseUnary(out bool isBool)
		{
			// Unary operators bind looser than ^, so "-2^2" is -(2^2) = -4. "!" gives 1 only for
			// an exact 0.
			if (Accept("-")) {
				double v = ParseUnary(out isBool);
				isBool = false;
				return -v;
			}
			if (Accept("+")) {
				return ParseUnary(out isBool);
			}
			if (Accept("!")) {
				double v = ParseUnary(out isBool);
				isBool = true;
				return B(v == 0);
			}
			return ParsePower(out isBool);
		}

		private double ParsePower(out bool isBool)
		{
			double v = ParsePrimary(out isBool);
			if (Accept("^")) {
				bool unused;
				// The exponent is read through ParseUnary, which makes ^ right-associative and
				// allows a sign: "2^3^2" is 2^9 = 512, and "2^-1" is 0.5.
				v = Math.Pow(v, ParseUnary(out unused));
				isBool = false;
			}
			return v;
		}

		private double ParsePrimary(out bool isBool)
		{
			isBool = false;
			SkipSpaces();
			if (_pos >= _text.Length) {
				throw new FormatException("Unexpected end of expression " + _text);
			}
			char c = _text[_pos];
			if (c == '(') {
				_pos++;
				double v = ParseOr(out isBool);
				if (!Accept(")")) { throw new FormatException("Missing ')' in expression " + _text); }
				return v;
			}
			// Digits and dots are taken greedily, so "1.2.3" reaches double.Parse and throws a
			// FormatException.
			if (char.IsDigit(c) || c == '.') {
				int start = _pos;
				while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.')) { _pos++; }
				if (_pos < _text.Length && (_text[_pos] == 'e' || _text[_pos] == 'E')) {
					int save = _pos;
					_pos++;
					if (_pos < _text.Length && (_text[_pos] == '+' || _text[_pos] == '-')) { _pos++; }
					if (_pos < _text.Length && char.IsDigit(_text[_pos])) {
						while (_pos < _text.Length && char.IsDigit(_text[_pos])) { _pos++; }
					} else {
						// An 'e' not followed by digits is given back, so "2e" leaves "e" unparsed
						// and Evaluate throws on it. "1.5e-3" gives 0.0015.
						_pos = save;
					}
				}
				return double.Parse(_text.Substring(start, _pos - start), NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			if (char.IsLetter(c) || c == '_' || c == '$') {
				int start = _pos;
				// Because '/' and '.' are name characters, "a/b" is a single variable name; write
				// "a / b" to divide.
				while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || "_$.|/".IndexOf(_text[_pos]) >= 0)) {
					// A lone '|' stays in the name, but "||" ends it, so "a||b" is an or of two
					// names.
					if (_text[_pos] == '|' && _pos + 1 < _text.Length && _text[_pos + 1] == '|') { break; }
					_pos++;
				}
				string name = _text.Substring(start, _pos - start);
				switch (name) {
				case "true": isBool = true; return 1;
				case "false": isBool = true; return 0;
				}
				// The flag is cleared before the call so GetVariable can set ResultIsBool to mark
				// the variable as logical. It is read back right after.
				ResultIsBool = false;
				double value = GetVariable(name);
				isBool = ResultIsBool;
				return value;
			}
			throw new FormatException("Unexpected '" + c + "' in expression " + _text);
		}

		#endregion
	}
}
