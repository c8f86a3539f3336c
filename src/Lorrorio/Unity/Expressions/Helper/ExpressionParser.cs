using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Lorrorio.Unity.Expressions.Helper
{
    /// <summary>
    /// Evaluates infix formulas. '#' becomes the iterator, '$name' a variable value, and
    /// roundup(...) and rounddown(...) ceiling and floor. Input is lowercased.
    /// </summary>
    public static class ExpressionParser
    {
        private const char _kIteratorChar = '#';
        private const char _kVariablesChar = '$';

        /// <summary>
        /// Eval ranks operators by their position here, with later entries binding tighter, so
        /// reordering or adding entries changes results.
        /// </summary>
        private static readonly Dictionary<string, Func<double, double, double>> _operators =
            new Dictionary<string, Func<double, double, double>>
                {
                    { "+" , (left, right) => left + right },
                    { "-" , (left, right) => left - right },
                    { "*" , (left, right) => left * right },
                    { "/" , (left, right) => left / right },
                    { "^" , (left, right) => Math.Pow(left, right) }
                };

        public static bool ExpressionHasUnparsedIterator(string expression)
        {
            return !(expression.IndexOf(_kIteratorChar) == -1);
        }

        public static bool ExpressionHasUnparsedVars(string expression)
        {
            return !(expression.IndexOf(_kVariablesChar) == -1);
        }

        public static bool ExpressionIsValid(string expression)
        {
            string error;
            return ExpressionIsValid(expression, out error);
        }

        /// <summary>
        /// Valid means that evaluating with iterator 0 and every variable 0 throws nothing. Double
        /// division by zero gives infinity or NaN, not an exception, so it never fails this check.
        /// </summary>
        public static bool ExpressionIsValid(string expression, out string error)
        {
            error = null;
            var vars = GetExpressionVariables(expression);
            var values = new Tuple<string, double>[vars.Length];
            for (int i = 0, c = vars.Length; i < c; ++i)
            {
                values[i] = new Tuple<string, double>(vars[i], 0);
            }

            try
            {
                Eval(expression, 0, values);
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            return string.IsNullOrEmpty(error);
        }

        public static string[] GetExpressionVariables(string expression)
        {
            //Cache all variables
            var variables = new List<string>();

            //if we are expecting a variable->value search
            var expectingVar = false;
            var var = new List<char>();
            for (int i = 0, c = expression.Length; i < c; ++i)
            {
                //are we looking for variables?
                if (expectingVar)
                {
                    //we don't know when we're going to terminate this variable search,
                    //so we collect until we hit a mathematical operator
                    if ("()^*/+-<>".IndexOf(expression[i]) < 0)
                    {
                        var.Add(expression[i]);
                    }
                    else
                    {
                        //close our loop so that we can do a replace
                        expectingVar = false;
                        //collect the variable and put it into our list of tuples to get replaced later
                        var varStr = new string(var.ToArray());
                        if (!variables.Contains(varStr))
                            variables.Add(varStr);
                    }
                }

                if (expression[i] == _kVariablesChar)
                {
                    expectingVar = true;
                    var = new List<char>();
                }
            }

            //it is possible that we are done with our
            //variable replacements, there wouldn't be a math operator
            //to wrap it up so we reset our iterator value holder here
            if (expectingVar)
            {
                //collect the variable and put it into our list of tuples to get replaced later
                var varStr = new string(var.ToArray());
                if (!variables.Contains(varStr))
                    variables.Add(varStr);
            }

            return variables.ToArray();
        }


        public static double Eval(string expression, int iterator, params Tuple<string, double>[] values)
        {
            // Lowercased first, so variable names match regardless of case.
            expression = expression.ToLower();

            // replace the iterator value
            expression = expression.Replace(_kIteratorChar.ToString(), iterator.ToString(CultureInfo.InvariantCulture));

            //Replace all variables
            string var = _kVariablesChar.ToString();
            // Longer names first, so replacing $a cannot rewrite the start of $ab.
            values = values.OrderByDescending(v => v.Item1.Length).ToArray();
            for (int i = 0, c = values.Length; i < c; ++i)
            {
                expression = expression.Replace(var + values[i].Item1.ToLower(), values[i].Item2.ToString(CultureInfo.InvariantCulture));
            }

            return Eval(expression);
        }

        public static double Eval(string expression)
        {
            expression = expression.ToLower();

            if (string.IsNullOrEmpty(expression))
            {
                throw new ArgumentException("Expression is empty.");
            }

            if (ExpressionHasUnparsedIterator(expression))
            {
                throw new ArgumentException(String.Format("Expression '{0}' has unparsed iterator(s). Make sure all iterators were parsed", expression));
            }

            if (ExpressionHasUnparsedVars(expression))
            {
                throw new ArgumentException(String.Format("Expression '{0}' has unparsed variable(s). Make sure all variables were parsed.", expression));
            }

            // Just used in situations where it's cumbersome to copy/paste o-brace or c-brace
            expression = expression.Replace("roundup", ">"); // round up
            // '>' and '<' are not split characters in GetExpressionTokens. Each becomes its own
            // token only when an operator or the start precedes it and '(' follows.
            expression = expression.Replace("rounddown", "<"); // round down

            string[] operatorPrecedence = _operators.Select(x => x.Key).ToArray();
            var tokens = GetExpressionTokens(expression);
            Stack<double> operandStack = new Stack<double>();
            Stack<string> operatorStack = new Stack<string>();
            int tokenIndex = 0;

            while (tokenIndex < tokens.Count)
            {
                string token = tokens[tokenIndex];
                // The parenthesised group is evaluated recursively, then rounded: roundup(7/2)
                // gives 4 and rounddown(7/2) gives 3.
                if (token == ">")
                {
                    if (tokens[tokenIndex + 1] != "(")
                    {
                        throw new ArgumentException("No parenthesis after a RoundUp operation.");
                    }

                    if (tokenIndex != 0)
                    {
                        // The token before must be an operator or '('. A number directly before it
                        // throws.
                        if ("(^*/+-".IndexOf(tokens[tokenIndex - 1]) == -1)
                        {
                            throw new ArgumentException("RoundUp operation must begin expression or be preceded by token.");
                        }
                    }

                    // Steps onto '(', since GetSubExpression skips the token at index.
                    tokenIndex += 1;
                    string subExpr = GetSubExpression(tokens, ref tokenIndex);
                    operandStack.Push(Math.Ceiling(Eval(subExpr)));
                }
                else if (token == "<")
                {
                    if (tokens[tokenIndex + 1] != "(")
                    {
                        throw new ArgumentException("No parenthesis after a RoundDown operation.");
                    }

                    if (tokenIndex != 0)
                    {
                        if ("(^*/+-".IndexOf(tokens[tokenIndex - 1]) == -1)
                        {
                            throw new ArgumentException("RoundDown operation must begin expression or be preceded by token.");
                        }
                    }

                    tokenIndex += 1;
                    string subExpr = GetSubExpression(tokens, ref tokenIndex);
                    operandStack.Push(Math.Floor(Eval(subExpr)));
                }
                else if (token == "(")
                {
                    // The group becomes a single operand, and tokenIndex ends just past the
                    // matching ')'.
                    string subExpr = GetSubExpression(tokens, ref tokenIndex);
                    operandStack.Push(Eval(subExpr));
                }
                else if (token == ")")
                {
                    throw new ArgumentException("Mis-matched parentheses in expression");
                }
                else if (Array.IndexOf(operatorPrecedence, token) >= 0)
                {
                    // Reduces while the stacked operator binds tighter, or as tight, so that one
                    // rank groups to the left: in "2*3+4", the arriving '+' first turns 2*3 into
                    // 6, and in "10-2-3" the second '-' first turns 10-2 into 8. Only '^' onto '^'
                    // waits, so 2^3^2 is 2^9.
                    while (operatorStack.Count > 0 && Array.IndexOf(operatorPrecedence, token) < Array.IndexOf(operatorPrecedence, operatorStack.Peek()) + (token == "^" ? 0 : 1))
                    {
                        string op = operatorStack.Pop();
                        double arg2 = operandStack.Pop();
                        double arg1 = operandStack.Pop();
                        operandStack.Push(_operators[op](arg1, arg2));
                    }

                    operatorStack.Push(token);
                    tokenIndex++;
                }
                else
                {
                    // Anything else must parse as a number, such as "3.5" or "1e+20", and an
                    // unknown word throws FormatException. Parsing uses the invariant culture, as
                    // does the ToString used for substitution.
                    operandStack.Push(double.Parse(token, CultureInfo.InvariantCulture));
                    tokenIndex += 1;
                }
            }

            while (operatorStack.Count > 0)
            {
                string op = operatorStack.Pop();
                double arg2 = operandStack.Pop();
                double arg1 = operandStack.Pop();
                operandStack.Push(_operators[op](arg1, arg2));
            }

            return operandStack.Pop();
        }

        /// <summary>
        /// Called with index on an opening '(' token. Returns the tokens inside, joined without
        /// spaces, and leaves index past the matching ')'. Example: tokens ( 1 + ( 2 ) ) * 3 from
        /// index 0 give "1+(2)" and index 7.
        /// </summary>
        private static string GetSubExpression(List<string> tokens, ref int index)
        {
            var subExpr = new StringBuilder();
            int parenlevels = 1;
            index += 1;

            while (index < tokens.Count && parenlevels > 0)
            {
                string token = tokens[index];
                if (tokens[index] == "(")
                {
                    parenlevels += 1;
                }

                if (tokens[index] == ")")
                {
                    parenlevels -= 1;
                }

                if (parenlevels > 0)
                {
                    subExpr.Append(token);
                }

                index += 1;
            }

            if (parenlevels > 0)
            {
                throw new ArgumentException("Mis-matched parentheses in expression");
            }

            return subExpr.ToString();
        }

        private static List<string> GetExpressionTokens(string expression)
        {
            string operators = "()^*/+-";
            var tokens = new List<string>();
            var sb = new StringBuilder();

            string expr = expression.Replace(" ", string.Empty);

            for (int i = 0, c = expr.Length; i < c; ++i)
            {
                char ch = expr[i];
                if (operators.IndexOf(ch) >= 0)
                {
                    // Keeps a sign inside the number token: the sign of an exponent such as
                    // "1e+20" or "1e-05", which double.ToString produces for large and small
                    // values, and a sign that begins the expression or follows an operator or
                    // '(', such as "-3+1" or a negative value substituted in "2*-5".
                    if ((ch == '+' || ch == '-') && (i == 0 || "(^*/+-e".IndexOf(expr[i - 1]) >= 0))
                    {
                        sb.Append(ch);
                        continue;
                    }

                    if (sb.Length > 0)
                    {
                        tokens.Add(sb.ToString());
                        sb.Length = 0;
                    }

                    tokens.Add(ch.ToString());
                }
                else
                {
                    sb.Append(ch);
                }
            }

            if (sb.Length > 0)
            {
                tokens.Add(sb.ToString());
            }

            return tokens;
        }
    }
}
