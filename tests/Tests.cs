/*
 * Unit tests check that ParameterReplacer swaps a subexpression and rebinds the lambda parameter,
 * and that the WITAppSettings.VirtualDirectory key reads a setting.
 */
using System;
using System.Collections.Specialized;
using System.Linq.Expressions;
using Common.Extensions;
using Xunit;
using Zennovik.Core.Common;

public class Tests
{
    [Fact]
    public void ParameterReplacerSwapsSourceAndRebindsParameters()
    {
        Expression<Func<int, int>> lambda = x => x + 1;
        var y = Expression.Parameter(typeof(int));
        var p = Expression.Parameter(typeof(int));
        // Source is the constant 1 from x + 1, so the visit should yield x + y * 10, with x
        // rebound to p.
        var replacer = new ParameterReplacer
        {
            Source = ((BinaryExpression)lambda.Body).Right,
            Target = Expression.Multiply(y, Expression.Constant(10)),
            _newParam = p
        };
        var body = replacer.Visit(lambda.Body);
        var f = Expression.Lambda<Func<int, int, int>>(body, p, y).Compile();
        // With p = 2 and y = 3, the expected value is 2 + 3 * 10 = 32.
        Assert.Equal(32, f(2, 3));
    }

    [Fact]
    public void VirtualDirectoryKeyFindsTheSetting()
    {
        var settings = new NameValueCollection { { "VirtualDirectory", "/app" } };
        // This passes only if WITAppSettings.VirtualDirectory equals the literal key
        // "VirtualDirectory".
        Assert.Equal("/app", settings[WITAppSettings.VirtualDirectory]);
    }
}
