using Microsoft.EntityFrameworkCore;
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
}
