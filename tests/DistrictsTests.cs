/*
 * Checks that Districts.Data holds Lisboa (code 11), with its county Cascais (code 1105) carrying
 * exactly one postal code.
 */
using Xunit;

namespace NorreRa.Tests;

public class DistrictsTests
{
    [Fact]
    public void Data_ReadsDistrictsWithCountiesAndPostalCodes()
    {
        var lisboa = Assert.Single(Districts.Data, d => d.Code == "11");
        Assert.Equal("Lisboa", lisboa.Name);

        var cascais = Assert.Single(lisboa.Counties, c => c.Code == "1105");
        Assert.Equal("Cascais", cascais.Name);

        // Assert.Single fails if Cascais holds no postal codes or more than one, so adding codes
        // to it breaks this test.
        var postal = Assert.Single(cascais.PostalCodes);
        Assert.Equal(("2754", "501", "CASCAIS"), (postal.Code4, postal.Code3, postal.Name));
    }
}
