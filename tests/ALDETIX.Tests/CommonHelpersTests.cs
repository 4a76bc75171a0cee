using QUAVOVEX.Common;
using Xunit;

namespace QUAVOVEX.ALDETIX.Tests
{
    public class CommonHelpersTests
    {
        [Fact]
        public void IncrementString_CarriesAcrossDigits()
        {
            string lText = "INV0099";
            Assert.True(ncUtilsLib.IncrementString(ref lText));
            Assert.Equal("INV0100", lText);
            string lEmpty = "";
            Assert.False(ncUtilsLib.IncrementString(ref lEmpty));
        }
    }
}
