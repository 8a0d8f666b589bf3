/*
 * Tests Booking.SendCheckIn against a local TestApi. They check the return value and Nachricht for
 * several status and body pairs, the failure when no server listens, and the path, token, badge
 * and direction sent.
 */
namespace GalvaLix.Tests
{
    public class BookingTests
    {
        /// <summary>
        /// Only the status 200 row expects true; the 201 row shows that the message is still taken
        /// over while the result stays false. Error messages are joined line by line, and a
        /// non-JSON 401 answer gives a fixed text.
        /// </summary>
        [Theory]
        [InlineData(200, "{\"message\":\"4711 gebucht\",\"success\":true}", true, "4711 gebucht")]
        [InlineData(400, "{\"errorMessages\":[\"A\",\"B\"]}", false, "A\nB")]
        [InlineData(401, "kein JSON", false, "401: API requires authentification")]
        [InlineData(201, "{\"message\":\"angelegt\"}", false, "angelegt")]
        public async Task SendCheckIn_wertet_Status_aus(int status, string answer, bool ok, string nachricht)
        {
            using (var api = new TestApi(status, answer))
            {
                var booking = new Booking();
                Assert.Equal(ok, await booking.SendCheckIn(api.Url, "geheim", "4711", 1));
                // The expected text uses "\n" in the attribute, so it is turned into
                // Environment.NewLine to match the joined error lines.
                Assert.Equal(nachricht.Replace("\n", Environment.NewLine), booking.Nachricht);
            }
        }

        [Fact]
        public async Task SendCheckIn_ohne_Server_gibt_Fehlertext()
        {
            var booking = new Booking();
            // FreePort returns a port with no listener, so the connection fails and a non-empty
            // error text is expected.
            Assert.False(await booking.SendCheckIn($"http://127.0.0.1:{TestApi.FreePort()}/", "geheim", "4711", 1));
            Assert.NotEmpty(booking.Nachricht);
        }

        /// <summary>
        /// Booking type maps to direction: 1 gives 0, 2 gives 1 and 0 gives 2. The trailing comma
        /// pins the value so that 1 cannot match 10.
        /// </summary>
        [Theory]
        [InlineData(1, 0)]
        [InlineData(2, 1)]
        [InlineData(0, 2)]
        public async Task SendCheckIn_sendet_Ausweis_Token_und_Richtung(int buchungsart, int richtung)
        {
            using (var api = new TestApi(200, "{\"message\":\"\"}"))
            {
                await new Booking().SendCheckIn(api.Url, "geheim", "4711", buchungsart);
                Assert.Equal("/api/checkin/", api.Path);
                Assert.Equal("Bearer geheim", api.Authorization);
                Assert.Contains("\"externalBadgeRef\":\"4711\"", api.Body);
                Assert.Contains($"\"directionEx\":{richtung},", api.Body);
            }
        }
    }
}
