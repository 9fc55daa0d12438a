/*
 * Checks three things about ReplaceAndLower. It lowercases text, drops spaces and folds letter
 * variants and diacritics; queries translate it to the database function dbo.FN_ShadowText; and
 * that function in the migration script performs the same replacements as the C# method.
 */
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Model;
using Xunit;

public class ShadowTextTests
{
    [Fact]
    public void ReplaceAndLowerFoldsText()
    {
        Assert.Null(CustomDBFunction.ReplaceAndLower(null!));
        Assert.Equal("ahmedali", CustomDBFunction.ReplaceAndLower("Ahmed Ali"));
        Assert.Equal("احمد", CustomDBFunction.ReplaceAndLower("أحمد"));
        Assert.Equal("امال", CustomDBFunction.ReplaceAndLower("آمال"));
        Assert.Equal("ايمان", CustomDBFunction.ReplaceAndLower("إيمان"));
        Assert.Equal("فاطمه", CustomDBFunction.ReplaceAndLower("فاطمة"));
        Assert.Equal("محمد", CustomDBFunction.ReplaceAndLower("مُحَمَّد"));
        Assert.Equal("عليحسن", CustomDBFunction.ReplaceAndLower("عَلِيٌّ حَسَنٌ"));
    }

    [Fact]
    public void ReplaceAndLowerRunsAsDatabaseFunctionInQueries()
    {
        using var db = ModelTests.SqlServer();
        var sql = db.Clients.Where(c => CustomDBFunction.ReplaceAndLower(c.Name) == "احمد").ToQueryString();
        Assert.Contains("[dbo].[FN_ShadowText]([c].[Name])", sql);
    }

    [Fact]
    public void MigrationScriptCreatesTheFunctionWithTheSameReplacements()
    {
        using var db = ModelTests.SqlServer();
        var script = db.GetService<IMigrator>().GenerateScript();
        var function = script[script.IndexOf("CREATE FUNCTION dbo.FN_ShadowText(@input nvarchar(max))")..];
        // Each match captures one REPLACE pair inside the function body, which is cut off at its
        // first END.
        var replacements = Regex.Matches(function[..function.IndexOf("END")], @"REPLACE\(@text COLLATE \w+, N'(.*?)', N'(.*?)'\)");

        const string text = "Ahmed  أحمد آمال إيمان فاطمة مُحَمَّد كتابًا سعيدٌ ‘×؛<>ِ ٍ][،~ْ’ ٰ";
        // The pairs are applied in script order to the lowercased sample and must yield the C#
        // result. The count of 26 also catches a pair added to the script that the sample text
        // does not exercise.
        var folded = replacements.Aggregate(text.ToLower(), (s, m) => s.Replace(m.Groups[1].Value, m.Groups[2].Value));
        Assert.Equal(CustomDBFunction.ReplaceAndLower(text), folded);
        Assert.Equal(26, replacements.Count);
    }
}
