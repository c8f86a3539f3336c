/*
 * Checks ExpressionParser on sample formulas: # takes the iterator argument, $name takes a value
 * from the name–value tuples, roundup and rounddown act on a parenthesised group, and malformed
 * input throws ArgumentException. The last tests pin how numbers are read and substituted under
 * another culture and in exponent form.
 */
using System;
using System.Globalization;
using Lorrorio.Unity.Expressions.Helper;
using Xunit;

public class ExpressionParserTests
{
    [Fact]
    public void EvaluatesAFormulaWithIteratorAndVariable()
    {
        // With # = 2 and base = 10: 1.5^2 = 2.25, times 10 is 22.5, and roundup gives 23.
        Assert.Equal(23, ExpressionParser.Eval("roundup($base*1.5^#)", 2, Tuple.Create("base", 10.0)));
    }

    [Fact]
    public void OperatorsOfOneRankGroupToTheLeftButPowerToTheRight()
    {
        // Left grouping gives (10-2)-3 = 5 and (8/4)/2 = 1; power groups right, so 2^3^2 is 2^9 =
        // 512, not 8^2 = 64.
        Assert.Equal(5, ExpressionParser.Eval("10-2-3"));
        Assert.Equal(1, ExpressionParser.Eval("8/4/2"));
        Assert.Equal(89, ExpressionParser.Eval("100-2*3-5"));
        Assert.Equal(512, ExpressionParser.Eval("2^3^2"));
    }

    [Fact]
    public void SignBeforeANumberIsPartOfIt()
    {
        Assert.Equal(-2, ExpressionParser.Eval("-3+1"));
        Assert.Equal(-10, ExpressionParser.Eval("2*$x", 0, Tuple.Create("x", -5.0)));
        Assert.Equal(0.5, ExpressionParser.Eval("2^#", -1));
        // roundup goes toward positive infinity: -1.5 becomes -1, not -2.
        Assert.Equal(-1, ExpressionParser.Eval("roundup(-1.5)"));
    }

    [Fact]
    public void RoundDownFloorsItsGroup()
    {
        Assert.Equal(4, ExpressionParser.Eval("1+rounddown(7/2)"));
    }

    [Fact]
    public void MalformedExpressionsThrow()
    {
        Assert.Throws<ArgumentException>(() => ExpressionParser.Eval("roundup+2"));
        Assert.Throws<ArgumentException>(() => ExpressionParser.Eval("(2)roundup(3)"));
        Assert.Throws<ArgumentException>(() => ExpressionParser.Eval("(1+2"));
        Assert.Throws<ArgumentException>(() => ExpressionParser.Eval("1+2)"));
        // Called without an iterator or variables, # and $x have nothing to take, and both throw,
        // as does the empty expression.
        Assert.Throws<ArgumentException>(() => ExpressionParser.Eval("#+1"));
        Assert.Throws<ArgumentException>(() => ExpressionParser.Eval("$x+1"));
        Assert.Throws<ArgumentException>(() => ExpressionParser.Eval(""));

        string error;
        Assert.False(ExpressionParser.ExpressionIsValid("roundup+2", out error));
        Assert.Equal("No parenthesis after a RoundUp operation.", error);
    }

    [Fact]
    public void GetExpressionVariablesListsEachNameOnce()
    {
        Assert.Equal(new[] { "a", "bc", "d" }, ExpressionParser.GetExpressionVariables("$a*($bc+$a)-$d"));
    }

    [Fact]
    public void ShortNameDoesNotRewriteALongerOne()
    {
        // If substituting a rewrote the start of ab, the sum would not be 11 (1 + 10).
        Assert.True(ExpressionParser.ExpressionIsValid("$a+$ab"));
        Assert.Equal(11, ExpressionParser.Eval("$a+$ab", 0, Tuple.Create("a", 1.0), Tuple.Create("ab", 10.0)));
    }

    [Fact]
    public void DecimalCommaCultureStillReadsAPoint()
    {
        CultureInfo culture = CultureInfo.CurrentCulture;
        try
        {
            // de-DE writes decimals with a comma, yet both the literal 1.5 and the substituted 1.5
            // must still be read with a point.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            Assert.Equal(3, ExpressionParser.Eval("1.5*2"));
            Assert.Equal(3, ExpressionParser.Eval("$x*2", 0, Tuple.Create("x", 1.5)));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void SmallValueSubstitutesWithItsExponent()
    {
        // 0.00001 formats with an exponent, and the result 2e-05 shows the exponent survives
        // substitution.
        Assert.Equal(2e-05, ExpressionParser.Eval("$x*2", 0, Tuple.Create("x", 0.00001)));
    }
}
