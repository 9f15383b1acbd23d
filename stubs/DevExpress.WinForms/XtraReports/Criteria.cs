// Part of the DevExpress XtraReports stand-in: reads the data paths of bindings and evaluates the criteria of
// formatting rules and filters ([Path] = 'text', ?Parameter, [Parameters.Name], Not, And, Or, comparisons,
// IsNullOrEmpty, IsNull). A path that leads nowhere or a criterion it can't read makes the rule not apply.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DevExpress.XtraReports.UI
{
  internal sealed class Criteria
  {
    readonly List<string> tokens = new List<string>();
    readonly Func<string, object> path;
    readonly Func<string, object> parameter;
    int position;

    Criteria(string text, Func<string, object> path, Func<string, object> parameter)
    {
      this.path = path;
      this.parameter = parameter;
      Tokenize(text);
    }

    /// <summary>
    /// The value at a dotted path ("A.B.C" or "[A.B.C]") of an object; null when a link is null or missing.
    /// </summary>
    internal static object Resolve(object source, string dataPath)
    {
      bool found;
      return Resolve(source, dataPath, out found);
    }

    internal static object Resolve(object source, string dataPath, out bool found)
    {
      object value = source;
      found = false;
      foreach (string name in dataPath.Trim('[', ']', ' ').Split('.'))
      {
        if (value == null)
          return null;
        // The most derived declaration, as a member hidden with 'new' is declared twice.
        PropertyInfo property = null;
        for (Type type = value.GetType(); property == null && type != null; type = type.BaseType)
          property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        FieldInfo field = property == null ? value.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance) : null;
        if (property == null && field == null)
          return null;
        value = property != null ? property.GetValue(value, null) : field.GetValue(value);
      }
      found = true;
      return value;
    }

    /// <summary>
    /// The condition's truth for the report's current row and parameters; null when it is empty or can't be
    /// evaluated.
    /// </summary>
    internal static bool? Test(string condition, XtraReport report)
    {
      return Test(condition, report.GetCurrentRow(), report);
    }

    internal static bool? Test(string condition, object row, XtraReport report)
    {
      if (string.IsNullOrWhiteSpace(condition))
        return null;
      Func<string, object> path = p =>
      {
        bool found;
        object value = Resolve(row, p, out found);
        if (!found)
          throw new FormatException(p);
        return value;
      };
      try
      {
        Criteria criteria = new Criteria(condition, path, name => report.GetParameterValue(name));
        object result = criteria.Or();
        if (criteria.position != criteria.tokens.Count)
          return null;
        return Convert.ToBoolean(result, CultureInfo.InvariantCulture);
      }
      catch (Exception)
      {
        return null;
      }
    }

    void Tokenize(string text)
    {
      int i = 0;
      while (i < text.Length)
      {
        char c = text[i];
        if (char.IsWhiteSpace(c))
          i++;
        else if (c == '[')
        {
          int end = text.IndexOf(']', i);
          tokens.Add(text.Substring(i, end - i + 1));
          i = end + 1;
        }
        else if (c == '\'')
        {
          StringBuilder s = new StringBuilder("'");
          i++;
          while (text[i] != '\'' || (i + 1 < text.Length && text[i + 1] == '\''))
          {
            s.Append(text[i]);
            i += text[i] == '\'' ? 2 : 1;
          }
          tokens.Add(s.ToString());
          i++;
        }
        else if (char.IsLetterOrDigit(c) || c == '_' || c == '?' || c == '.' || c == '-' && (tokens.Count == 0 || IsOperator(tokens[tokens.Count - 1])))
        {
          int start = i++;
          while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.'))
            i++;
          tokens.Add(text.Substring(start, i - start));
        }
        else
        {
          string two = i + 1 < text.Length ? text.Substring(i, 2) : null;
          bool isTwo = two == "==" || two == "!=" || two == "<>" || two == "<=" || two == ">=" || two == "&&" || two == "||";
          tokens.Add(isTwo ? two : c.ToString());
          i += isTwo ? 2 : 1;
        }
      }
    }

    static bool IsOperator(string token)
    {
      return "= == != <> < > <= >= ( , ! && ||".Split(' ').Contains(token);
    }

    string Peek()
    {
      return position < tokens.Count ? tokens[position] : null;
    }

    bool Accept(params string[] options)
    {
      string token = Peek();
      foreach (string option in options)
        if (token != null && string.Equals(token, option, StringComparison.OrdinalIgnoreCase))
        {
          position++;
          return true;
        }
      return false;
    }

    object Or()
    {
      object value = And();
      while (Accept("or", "||"))
      {
        object right = And();
        value = Convert.ToBoolean(value) || Convert.ToBoolean(right);
      }
      return value;
    }

    object And()
    {
      object value = Not();
      while (Accept("and", "&&"))
      {
        object right = Not();
        value = Convert.ToBoolean(value) && Convert.ToBoolean(right);
      }
      return value;
    }

    object Not()
    {
      if (Accept("not", "!"))
        return !Convert.ToBoolean(Not());
      return Comparison();
    }

    object Comparison()
    {
      object left = Primary();
      string op = Peek();
      if (!Accept("=", "==", "!=", "<>", "<", ">", "<=", ">="))
        return left;
      object right = Primary();
      switch (op)
      {
        case "=":
        case "==":
          return AreEqual(left, right);
        case "!=":
        case "<>":
          return !AreEqual(left, right);
      }
      // Ordering converts both sides to double, so comparing text or dates with <, >, <= or >=
      // throws and Test gives null, unlike XtraReports, which orders strings and dates as well.
      int order = Convert.ToDouble(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(right, CultureInfo.InvariantCulture));
      return op == "<" ? order < 0 : op == ">" ? order > 0 : op == "<=" ? order <= 0 : order >= 0;
    }

    static bool AreEqual(object left, object right)
    {
      if (left == null || right == null)
        return left == null && right == null;
      if (left is bool || right is bool)
        return Convert.ToBoolean(left, CultureInfo.InvariantCulture) == Convert.ToBoolean(right, CultureInfo.InvariantCulture);
      if (IsNumber(left) && IsNumber(right))
        return Convert.ToDouble(left, CultureInfo.InvariantCulture) == Convert.ToDouble(right, CultureInfo.InvariantCulture);
      return Convert.ToString(left, CultureInfo.InvariantCulture) == Convert.ToString(right, CultureInfo.InvariantCulture);
    }

    static bool IsNumber(object value)
    {
      return value is double || value is float || value is int || value is long || value is short || value is decimal;
    }

    object Primary()
    {
      string token = tokens[position++];
      if (token == "(")
      {
        object value = Or();
        if (!Accept(")"))
          throw new FormatException(")");
        return value;
      }
      if (token.StartsWith("'"))
        return token.Substring(1);
      if (token.StartsWith("?"))
        return parameter(token.Substring(1));
      if (token.StartsWith("["))
        return token.StartsWith("[Parameters.") ? parameter(token.Substring(12).TrimEnd(']')) : path(token);
      double number;
      if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
        return number;
      if (string.Equals(token, "true", StringComparison.OrdinalIgnoreCase))
        return true;
      if (string.Equals(token, "false", StringComparison.OrdinalIgnoreCase))
        return false;
      if (string.Equals(token, "null", StringComparison.OrdinalIgnoreCase))
        return null;
      if (Peek() == "(")
        return Function(token);
      if (Peek() == "[")
        throw new FormatException(token);
      return path(token);
    }

    object Function(string name)
    {
      position++;
      List<object> arguments = new List<object>();
      if (!Accept(")"))
      {
        do
          arguments.Add(Or());
        while (Accept(","));
        if (!Accept(")"))
          throw new FormatException(")");
      }
      if (string.Equals(name, "IsNullOrEmpty", StringComparison.OrdinalIgnoreCase) && arguments.Count == 1)
        return arguments[0] == null || Convert.ToString(arguments[0], CultureInfo.InvariantCulture) == string.Empty;
      if (string.Equals(name, "IsNull", StringComparison.OrdinalIgnoreCase) && arguments.Count == 1)
        return arguments[0] == null;
      if (string.Equals(name, "IsNull", StringComparison.OrdinalIgnoreCase) && arguments.Count == 2)
        return arguments[0] ?? arguments[1];
      // Only IsNullOrEmpty and IsNull are known here, so a condition that calls any other
      // function, such as Iif or Contains, gives null from Test, unlike XtraReports, which
      // evaluates those functions.
      throw new FormatException(name);
    }
  }
}
