// A stand-in for the coworking platform's API server, which can't be had here: not the server itself.
// It keeps JSON records in memory, one collection per /{Area}/{Collection}, seeded from seed.json,
// and answers what the connector library calls, so that the library, its tests and its example run.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Telmera.Coworking.API.Stubs
{
    public class ApiServer : IDisposable
    {
        private const StringComparison IgnoreCase = StringComparison.OrdinalIgnoreCase;
        private readonly HttpListener listener = new HttpListener();
        private readonly string basePath;
        private readonly Dictionary<string, List<JObject>> collections = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<int, string> tokens = new Dictionary<int, string>();

        public ApiServer(string prefix, string seedFile)
        {
            listener.Prefixes.Add(prefix);
            basePath = new Uri(prefix.Replace("+", "localhost").Replace("*", "localhost")).AbsolutePath.TrimEnd('/');
            foreach (var set in JObject.Parse(File.ReadAllText(seedFile)).Properties())
                collections[set.Name] = set.Value.Children<JObject>().ToList();
        }

        public void Start()
        {
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); }
                    catch (Exception) { return; }
                    var _ = Task.Run(() => Handle(context));
                }
            });
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            int status = 200;
            object answer;
            try
            {
                lock (collections)
                    answer = Route(context.Request, ref status);
            }
            catch (Exception ex)
            {
                status = 500;
                answer = ex.Message;
            }
            var body = Encoding.UTF8.GetBytes(answer == null ? "" : JsonConvert.SerializeObject(answer));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private object Route(HttpListenerRequest request, ref int status)
        {
            var path = request.Url.AbsolutePath.Substring(basePath.Length);
            var parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            var route = string.Join("/", parts).ToLowerInvariant();
            var method = request.HttpMethod;
            var body = ReadBody(request);

            if (route == "public/checkin" && method == "POST")
                return CheckIn((JObject)body);

            var user = SignedInUser(request);
            if (user == null) { status = 401; return null; }
            if (!Is(user["APIAccess"], true)) { status = 403; return null; }

            switch (method + " " + route)
            {
                case "GET auth":
                    return Confirm(true, "Authenticated");
                case "POST sys/users/validate":
                    return Confirm(FindUser((string)body["Email"], (string)body["Password"]) != null, "Validated");
                case "POST sys/users/token":
                    var tokenUser = FindUser((string)body["Email"], (string)body["Password"]);
                    if (tokenUser == null)
                        return Confirm(false, "Invalid email or password");
                    if (!tokens.ContainsKey((int)tokenUser["Id"]))
                        tokens[(int)tokenUser["Id"]] = Guid.NewGuid().ToString("N");
                    return Confirm(true, "Token", tokens[(int)tokenUser["Id"]]);
                case "GET business":
                    return Find("Sys/Businesses", (int)user["Businesses"].First());
                case "POST spaces/bookings/available":
                    return BookingAvailability((JObject)body);
                case "POST spaces/bookings/cost":
                    return BookingCost((JObject)body, user);
                case "GET spaces/coworkermsofficecalendars/resourcebyname":
                    var name = request.QueryString["calendarPath"];
                    var calendar = Collection("Spaces/CoworkerMsOfficeCalendars").FirstOrDefault(c => Is(c["Name"], name) || Is(c["CalendarId"], name));
                    if (calendar == null) status = 404;
                    return calendar;
                case "PUT billing/businesscharges/requestapproval":
                    return SetFlag("Billing/BusinessCharges", (int?)body["Record"]?["Id"] ?? 0, "ApprovedBySender");
                case "PUT billing/coworkerextraservices":
                    if (request.QueryString["extraServiceId"] != null)
                        return UseExtraService(int.Parse(request.QueryString["extraServiceId"]), int.Parse(request.QueryString["uses"]));
                    break;
            }
            if (parts.Length == 5 && route.StartsWith("billing/businesscharges/record/") && route.EndsWith("/approve") && method == "POST")
                return SetFlag("Billing/BusinessCharges", int.Parse(parts[3]), "ApprovedByBusiness");

            if (parts.Length < 2)
            {
                status = 404;
                return null;
            }
            var collection = parts[0] + "/" + parts[1];
            var records = Collection(collection);
            int id;
            if (parts.Length == 3 && int.TryParse(parts[2], out id))
            {
                var record = Find(collection, id);
                if (method == "GET")
                {
                    if (record == null) status = 404;
                    return record;
                }
                if (method == "DELETE")
                    return record != null && records.Remove(record) ? Confirm(true, "Deleted", record) : Confirm(false, "No record " + id);
            }
            if (parts.Length == 3 && parts[2].Equals("runcommand", IgnoreCase) && method == "POST")
                return RunCommand(records, (JObject)body);
            if (parts.Length == 2 && method == "GET")
                return List(records, request.QueryString);
            if (parts.Length == 2 && method == "POST")
            {
                return Confirm(true, "Created", Add(records, (JObject)body));
            }
            if (parts.Length == 2 && method == "PUT")
            {
                var record = (JObject)body;
                var existing = Find(collection, (int?)record["Id"] ?? 0);
                if (existing == null)
                    return Confirm(false, "No record " + record["Id"]);
                record["CreatedOn"] = existing["CreatedOn"];
                record["UpdatedOn"] = DateTime.UtcNow;
                records[records.IndexOf(existing)] = record;
                return Confirm(true, "Updated", record);
            }
            status = 404;
            return null;
        }

        private object List(List<JObject> records, System.Collections.Specialized.NameValueCollection query)
        {
            IEnumerable<JObject> found = records;
            foreach (string key in query.AllKeys.Where(k => k != null && k.Contains("_")))
            {
                var value = query[key];
                var field = key.Substring(key.LastIndexOf('_') + 1);
                if (key.StartsWith("from_", IgnoreCase))
                    found = found.Where(r => AsDate(Field(r, field)) >= DateTime.Parse(value, CultureInfo.InvariantCulture)).ToList();
                else if (key.StartsWith("to_", IgnoreCase))
                    found = found.Where(r => AsDate(Field(r, field)) <= DateTime.Parse(value, CultureInfo.InvariantCulture)).ToList();
                else
                    found = found.Where(r => Matches(FilterField(r, field), value)).ToList();
            }
            var orderBy = query["orderBy"] ?? "Id";
            var descending = "Descending".Equals(query["dir"], IgnoreCase);
            var sorted = found.OrderBy(r => Field(r, orderBy), Comparer<JToken>.Create(CompareTokens)).ToList();
            if (descending) sorted.Reverse();

            var page = Math.Max(1, int.Parse(query["page"] ?? "1"));
            var size = Math.Max(1, int.Parse(query["size"] ?? "25"));
            var pageRecords = sorted.Skip((page - 1) * size).Take(size).ToList();
            var first = pageRecords.Count == 0 ? 0 : (page - 1) * size + 1;
            return new
            {
                Records = pageRecords,
                TotalItems = sorted.Count,
                TotalPages = (sorted.Count + size - 1) / size,
                CurrentPage = page,
                CurrentPageSize = size,
                FirstItem = first,
                LastItem = first == 0 ? 0 : first + pageRecords.Count - 1,
                CurrentOrderField = orderBy,
                CurrentSortDirection = descending ? "Descending" : "Ascending"
            };
        }

        private object RunCommand(List<JObject> records, JObject body)
        {
            var ids = body.Properties().Select(p => p.Value).OfType<JArray>().FirstOrDefault() ?? new JArray();
            var command = body.Properties().Select(p => p.Value).FirstOrDefault(v => v.Type == JTokenType.String);
            var missing = ids.Where(id => records.All(r => (int)r["Id"] != (int)id)).ToList();
            if (missing.Count > 0)
                return Confirm(false, "No record " + string.Join(", ", missing));
            return Confirm(true, string.Format("{0} ran on {1} records", command, ids.Count));
        }

        private object BookingAvailability(JObject booking)
        {
            var from = (DateTime)booking["FromTime"];
            var to = (DateTime)booking["ToTime"];
            var taken = Collection("Spaces/Bookings").Any(b => (int)b["Id"] != (int)booking["Id"] && (int)b["ResourceId"] == (int)booking["ResourceId"]
                && (DateTime)b["FromTime"] < to && from < (DateTime)b["ToTime"]);
            return new { Available = !taken, Message = taken ? "The resource is booked at that time" : "The resource is free at that time" };
        }

        private object BookingCost(JObject booking, JObject user)
        {
            var service = Find("Billing/ExtraServices", (int?)booking["ExtraServiceId"] ?? 0);
            var hours = ((DateTime)booking["ToTime"] - (DateTime)booking["FromTime"]).TotalHours;
            var price = (decimal?)booking["OverridePrice"] ?? (decimal?)service?["Price"] * (decimal)hours ?? 0;
            var space = Find("Sys/Businesses", (int)user["Businesses"].First());
            booking["CoworkerExtraServicePrice"] = price;
            booking["CoworkerExtraServiceCurrencyCode"] = (string)service?["CurrencyCode"] ?? (string)Find("Sys/Currencies", (int)space["CurrencyId"])?["Code"];
            return booking;
        }

        private object CheckIn(JObject request)
        {
            var coworker = Find("Spaces/Coworkers", (int?)request["CoworkerId"] ?? 0);
            if (coworker == null)
                return Confirm(false, "No coworker " + request["CoworkerId"]);
            var checkins = Collection("Spaces/Checkins");
            var open = checkins.FirstOrDefault(c => (int)c["CoworkerId"] == (int)coworker["Id"] && AsDate(c["ToTime"]) == null);
            if (Is(request["Disconnect"], true))
            {
                if (open == null)
                    return Confirm(false, "The coworker is not checked in");
                open["ToTime"] = DateTime.UtcNow;
                return Confirm(true, "Checked out", open);
            }
            if (open != null)
                return Confirm(true, "Already checked in", open);
            var checkin = new JObject { ["CoworkerId"] = coworker["Id"], ["FromTime"] = DateTime.UtcNow, ["ToTime"] = null };
            return Confirm(true, "Checked in", Add(checkins, checkin));
        }

        private object SetFlag(string collection, int id, string flag)
        {
            var record = Find(collection, id);
            if (record == null)
                return Confirm(false, "No record " + id);
            record[flag] = true;
            record["UpdatedOn"] = DateTime.UtcNow;
            return Confirm(true, flag, record);
        }

        private object UseExtraService(int id, int uses)
        {
            var service = Find("Billing/CoworkerExtraServices", id);
            if (service == null)
                return Confirm(false, "No extra service " + id);
            var remaining = (int?)service["RemainingUses"] ?? 0;
            if (remaining < uses)
                return Confirm(false, string.Format("Only {0} uses left", remaining));
            service["RemainingUses"] = remaining - uses;
            return Confirm(true, string.Format("{0} uses left", remaining - uses), service);
        }

        private JObject SignedInUser(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic ", IgnoreCase))
                return null;
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
            return pair.Length == 2 ? FindUser(pair[0], pair[1]) : null;
        }

        private JObject FindUser(string email, string password)
        {
            return Collection("Sys/Users").FirstOrDefault(u => Is(u["Email"], email) && (string)u["Password"] == password);
        }

        private List<JObject> Collection(string name)
        {
            List<JObject> records;
            if (!collections.TryGetValue(name, out records))
                collections[name] = records = new List<JObject>();
            return records;
        }

        private static JObject Add(List<JObject> records, JObject record)
        {
            record["Id"] = records.Select(r => (int)r["Id"]).DefaultIfEmpty(0).Max() + 1;
            record["CreatedOn"] = record["UpdatedOn"] = DateTime.UtcNow;
            records.Add(record);
            return record;
        }

        private JObject Find(string collection, int id)
        {
            return Collection(collection).FirstOrDefault(r => (int)r["Id"] == id);
        }

        private static JToken ReadBody(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                var text = reader.ReadToEnd();
                return string.IsNullOrWhiteSpace(text) ? new JObject() : JToken.Parse(text);
            }
        }

        private static JToken Field(JObject record, string name)
        {
            return record.GetValue(name, IgnoreCase);
        }

        // A filter names the record's field, or the link it holds as field + "Id" (Resource_business=1 -> BusinessId).
        private static JToken FilterField(JObject record, string name)
        {
            var field = Field(record, name);
            return field == null || field.Type == JTokenType.Null ? Field(record, name + "Id") : field;
        }

        private static bool Matches(JToken field, string value)
        {
            if (field == null)
                return false;
            if (field.Type == JTokenType.Array)
                return field.Any(item => Matches(item, value));
            if (field.Type == JTokenType.String)
                return ((string)field).IndexOf(value, IgnoreCase) >= 0;
            if (field.Type == JTokenType.Date)
                return ((DateTime)field).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture).StartsWith(value);
            return Is(field, value);
        }

        private static bool Is(JToken field, object value)
        {
            return field != null && field.Type != JTokenType.Null
                && string.Equals(Convert.ToString(((JValue)field).Value, CultureInfo.InvariantCulture), Convert.ToString(value, CultureInfo.InvariantCulture), IgnoreCase);
        }

        private static DateTime? AsDate(JToken field)
        {
            return field == null || field.Type == JTokenType.Null ? (DateTime?)null : (DateTime)field;
        }

        private static int CompareTokens(JToken a, JToken b)
        {
            var nullA = a == null || a.Type == JTokenType.Null;
            var nullB = b == null || b.Type == JTokenType.Null;
            if (nullA || nullB)
                return nullA.CompareTo(nullB) * -1;
            if ((a.Type == JTokenType.Integer || a.Type == JTokenType.Float) && (b.Type == JTokenType.Integer || b.Type == JTokenType.Float))
                return ((decimal)a).CompareTo((decimal)b);
            if (a.Type == JTokenType.Date && b.Type == JTokenType.Date)
                return ((DateTime)a).CompareTo((DateTime)b);
            return string.Compare(a.ToString(), b.ToString(), IgnoreCase);
        }

        private static object Confirm(bool success, string message, object value = null)
        {
            return new { WasSuccessful = success, Message = message, Value = value, Status = success ? 200 : 400 };
        }
    }
}
