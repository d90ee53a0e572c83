using SytaNo.Sabitler;
using Xunit;

namespace SytaNo.Tests
{
    public class KuralTestleri
    {
        [Fact]
        public void Sifre_tuzlanip_MD5_onaltilik_olarak_gonderilir()
        {
            Assert.Equal("053adc2ea4f9917875a2bb3fa8f56d5c", Login.Md5Hash("1234"));
        }
    }
}
