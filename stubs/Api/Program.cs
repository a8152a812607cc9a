// Stand-in for the insurer's web API, on 127.0.0.1 (port from the first argument, else 5080).
// The catalog tables and each signed-in user's data are served from the JSON files in data/.
GarneLia.Api.ApiStandIn.Build(args.Length > 0 ? int.Parse(args[0]) : 5080).Run();

namespace GarneLia.Api
{
    public static class ApiStandIn
    {
        static readonly string[] tables = { "parametros", "paises", "planes", "planes_tarifas", "planes_opciones", "regiones", "plus", "vida_termino", "travel_light", "paises_planes", "imagen_plan", "planes_estilo" };
        static readonly string[] userData = { "information", "documents", "agent", "countries", "countries_travel", "plan_documents" };

        public static WebApplication Build(int port)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            var app = builder.Build();
            string data = Path.Combine(AppContext.BaseDirectory, "data");

            app.MapGet("/api/{table}", (string table) =>
                tables.Contains(table)
                    ? Results.Text(File.ReadAllText(Path.Combine(data, table + ".json")), "application/json")
                    : Results.NotFound());

            // users.json maps each known bearer token to that user's data, one entry per call.
            app.MapGet("/api/user/{item}", (string item, HttpRequest request) =>
            {
                var users = System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(data, "users.json")));
                string header = request.Headers.Authorization.ToString();
                string token = header.StartsWith("Bearer ") ? header.Substring(7) : "";
                var user = token.Length > 0 ? users[token] : null;
                if (user == null)
                {
                    return Results.Text("unknown or missing token", statusCode: 401);
                }
                return userData.Contains(item) ? Results.Text(user[item].ToJsonString(), "application/json") : Results.NotFound();
            });
            return app;
        }
    }
}
