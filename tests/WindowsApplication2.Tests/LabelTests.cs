using WindowsApplication2;
using Xunit;

namespace WindowsApplication2.Tests
{
    public class LabelTests
    {
        [Fact]
        public void VerifyBarcodeKeepsElevenDigitsOnlyForAValidCheckDigit()
        {
            Assert.Equal("03600029145", cBarcode.VerifyBarcode("036000291452"));
            Assert.Equal("036000291453", cBarcode.VerifyBarcode("036000291453"));
        }
    }
}
