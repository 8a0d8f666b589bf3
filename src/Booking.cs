/*
 * Posts a badge check-in to a REST endpoint and reports the result as a bool, with a text left in
 * Nachricht. SendCheckIn turns the numeric booking kind into a direction through GetDirection and
 * builds an ExternalCheckInDto. It posts that as JSON with a bearer token, then reads the body as
 * ApiResponse<ExternalCheckInDto> to fill Nachricht. Each call clears Nachricht first, so read it
 * after awaiting that call.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalvaLix
{
    internal class Booking
    {
        /// <summary>
        /// Text from the last SendCheckIn call: emptied at its start, then set from the API
        /// response or from an exception message.
        /// </summary>
        public string Nachricht { get; set; }
        /// <summary>
        /// Returns true only for HTTP 200. A 401 returns false before the body is read. Any thrown
        /// exception, such as a failed request or a body that cannot be deserialized, also gives
        /// false, with the exception text in Nachricht.
        /// </summary>
        public async Task<bool> SendCheckIn(string url, string token, string externalBadgeRef, int buchungsart)
        {
            Nachricht = "";
            var newCheckIn = new ExternalCheckInDto { ExternalBadgeRef = externalBadgeRef, DirectionEx = GetDirection(buchungsart), LocationId = 1 };

            try
            {
                using var httpClient = new HttpClient { BaseAddress = new Uri(url) };
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

                using var httpResponse = await httpClient.PostAsJsonAsync<ExternalCheckInDto>("api/checkin/", newCheckIn);
                if (httpResponse.StatusCode == HttpStatusCode.Unauthorized)
                {
                    Nachricht = "401: API requires authentification";
                    return false;
                }

                string result = await httpResponse.Content.ReadAsStringAsync();

                var options = new JsonSerializerOptions
                { PropertyNameCaseInsensitive = true, IgnoreReadOnlyProperties = true };
                var resultObject = JsonSerializer.Deserialize<ApiResponse<ExternalCheckInDto>>(result, options);

                // On 400 the error list is joined one entry per line. Any other status, 200
                // included, takes Message, and a null Message becomes "".
                if (httpResponse.StatusCode == HttpStatusCode.BadRequest)
                {
                    Nachricht = string.Join(Environment.NewLine, resultObject.ErrorMessages);
                }
                else
                {
                    Nachricht = resultObject.Message ?? "";
                }

                return httpResponse.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception ex)
            {
                Nachricht = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Example: 1 gives In and 2 gives Out. Any other value, such as 0 or 3, gives Toggle.
        /// </summary>
        private DirectionExtended GetDirection(int buchungsart)
        {
            switch (buchungsart)
            {
                case 1:
                    return DirectionExtended.In;
                case 2:
                    return DirectionExtended.Out;
                default:
                    return DirectionExtended.Toggle;
            }
        }

        public class ExternalCheckInDto
        {
            public string ExternalBadgeRef { get; set; }
            public DirectionExtended DirectionEx { get; set; }
            public int LocationId { get; set; } = 1;
        }

        public enum DirectionExtended
        {
            In = 0,
            Out = 1,
            Toggle = 2
        }

        public class ApiResponse
        {
            public ApiResponse()
            {
                // ResponseDate has only a getter, so after deserializing it holds the local time
                // the object was created, not a value from the JSON.
                ResponseDate = DateTime.Now;
            }

            public string Message { get; set; }
            public bool Success { get; set; } = true;
            public List<string> ErrorMessages { get; set; } = new List<string>();
            public DateTime ResponseDate { get; }
        }

        public class ApiResponse<T> : ApiResponse
        {
            public T Data { get; set; }
        }
    }
}
