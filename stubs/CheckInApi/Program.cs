// Stand-in für die Check-in API, die hier nicht zu haben ist: kein echter Server, nur aus der Sicht
// von Booking.cs geschrieben. Bucht Ausweise im Speicher (anwesend/abwesend) und bedient nur POST api/checkin/.
// Start: dotnet run --project stubs/CheckInApi -- --urls http://127.0.0.1:5000 --token demo
using System.Collections.Concurrent;

var app = WebApplication.Create(args);
var token = app.Configuration["token"] ?? "";
var anwesend = new ConcurrentDictionary<string, bool>();

app.MapPost("/api/checkin/", (HttpRequest request, CheckIn checkIn) =>
{
    if (request.Headers.Authorization.ToString() != $"Bearer {token}")
    {
        return Results.Unauthorized();
    }
    if (string.IsNullOrWhiteSpace(checkIn.ExternalBadgeRef))
    {
        return Results.BadRequest(new { Success = false, ErrorMessages = new[] { "ExternalBadgeRef fehlt" } });
    }
    // In (0) anwesend, Out (1) abwesend, Toggle (2) wechselt
    bool jetzt = anwesend.AddOrUpdate(checkIn.ExternalBadgeRef, checkIn.DirectionEx != 1,
        (_, vorher) => checkIn.DirectionEx == 2 ? !vorher : checkIn.DirectionEx == 0);
    string gebucht = jetzt ? "Kommen" : "Gehen";
    return Results.Ok(new { Message = $"{checkIn.ExternalBadgeRef}: {gebucht} gebucht", Success = true, ErrorMessages = new string[0], Data = checkIn });
});

app.Run();

record CheckIn(string ExternalBadgeRef, int DirectionEx, int LocationId);
