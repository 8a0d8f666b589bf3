/*
 * Checks that checkWebsite counts any HTTP response, even 404, as reachable, and returns false for
 * a closed port or text that is no URL.
 */
namespace GalvaLix.Tests
{
    public class GlobalFuncTests
    {
        [Fact]
        public void CheckWebsite_jede_Antwort_zaehlt_sonst_false()
        {
            var global = new GlobalFunc();
            using (var api = new TestApi(404, ""))
            {
                Assert.True(global.checkWebsite(api.Url));
            }
            Assert.False(global.checkWebsite($"http://127.0.0.1:{TestApi.FreePort()}/"));
            Assert.False(global.checkWebsite("keine url"));
        }
    }
}
