// Backend stand-in: lab orders (paged), order details with their report items, all analyses,
// result history, chart data, PDF documents and the covid certificate page.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace BackendStandIn
{
    /// <summary>
    /// Serves lab orders, report items, result history, chart data and generated PDFs from the
    /// in-memory State, taking orders only from State.VisibleOrders or State.VisibleOrder for the
    /// session account. Opening an order's details marks that order as read. PDFs are built by hand
    /// as one-page Helvetica documents of plain text lines. The covid certificate route is mapped
    /// outside the session group and finds an order by part of its request number and the patient's
    /// birth date.
    /// </summary>
    public static class LabEndpoints
    {
        private static readonly Dictionary<string, string[]> Texts = new Dictionary<string, string[]>
        {
            // final, final abbreviated, partial, partial abbreviated, report, cumulative report
            ["de"] = new[] { "Endbefund", "E", "Teilbefund", "T", "Laborbefund", "Kumulativer Befund" },
            ["en"] = new[] { "Final report", "F", "Partial report", "P", "Laboratory report", "Cumulative report" },
            ["fr"] = new[] { "Rapport final", "F", "Rapport partiel", "P", "Rapport de laboratoire", "Rapport cumulatif" },
            ["it"] = new[] { "Referto finale", "F", "Referto parziale", "P", "Referto di laboratorio", "Referto cumulativo" },
        };

        public static void Map(IEndpointRouteBuilder app)
        {
            var lab = app.MapGroup("/v1/patients/{pid}").RequireSession();

            lab.MapGet("/granting-doctors/", (HttpContext context, State state) =>
            {
                var account = Session.Of(context);
                lock (state)
                {
                    return Results.Json(account.Grants.Select(g => g.Doctor).Distinct().Select(d => DoctorJson(state.Doctor(d))).ToList());
                }
            });

            lab.MapGet("/orders/", (HttpContext context, State state) => OrdersPage(context, state, o => true));
            lab.MapGet("/doctors/{doctor}/orders/", (HttpContext context, State state, string doctor) => OrdersPage(context, state, o => o.Doctor == doctor));
            lab.MapGet("/patients/{vio}/orders/", (HttpContext context, State state, string vio) => OrdersPage(context, state, o => o.Vio == vio));

            lab.MapGet("/orders/{requestNumber}", (HttpContext context, State state, string requestNumber) =>
            {
                var account = Session.Of(context);
                lock (state)
                {
                    var order = state.VisibleOrder(account, requestNumber);
                    if (order == null)
                    {
                        return Results.NotFound();
                    }
                    order.Read = true;
                    var items = OrderItems(state, account, order, Flag(context, "includeAdditionalReferenceValues"));
                    return Results.Json(Details(state, account, order, items));
                }
            });

            lab.MapGet("/orders/{requestNumber}/analyses", (HttpContext context, State state, string requestNumber) =>
            {
                var account = Session.Of(context);
                lock (state)
                {
                    var order = state.VisibleOrder(account, requestNumber);
                    if (order == null)
                    {
                        return Results.NotFound();
                    }
                    var items = AllAnalysesItems(state, account, order, Flag(context, "includeAdditionalReferenceValues"), Flag(context, "includeAntibiogram"));
                    return Results.Json(Details(state, account, order, items));
                }
            });

            lab.MapGet("/patients/{vio}/analyses/{code}/results", (HttpContext context, State state, string vio, string code) =>
            {
                var account = Session.Of(context);
                lock (state)
                {
                    var analysis = state.Analysis(code);
                    var orders = OrdersWith(state, account, vio, code).ToList();
                    if (analysis == null || orders.Count == 0)
                    {
                        return Results.NotFound();
                    }
                    return Results.Json(orders.Select(o => new
                    {
                        sampleTakenDate = Date(o.SampleDate),
                        analysisNumber = code,
                        deviationDirection = LabRules.Deviation(analysis, o.Results[code]),
                        referenceValues = LabRules.ReferenceText(analysis),
                        reference = Reference(analysis),
                        severity = LabRules.Severity(analysis, o.Results[code]),
                        value = o.Results[code],
                        unit = analysis.Unit
                    }).ToList());
                }
            });

            lab.MapGet("/patients/{vio}/analyses/{code}/graph-data", (HttpContext context, State state, string vio, string code) =>
            {
                var account = Session.Of(context);
                lock (state)
                {
                    var analysis = state.Analysis(code);
                    var orders = OrdersWith(state, account, vio, code).OrderBy(o => o.SampleDate).ToList();
                    if (analysis == null || orders.Count == 0)
                    {
                        return Results.NotFound();
                    }
                    return Results.Json(new
                    {
                        type = analysis.IsNumeric ? "NUMERIC" : "NON_NUMERIC",
                        levels = (analysis.Levels ?? new List<Level>()).Select(l => new { label = l.Label, normal = l.Normal }).ToList(),
                        results = orders.Select(o => new
                        {
                            sampleTakenDate = Date(o.SampleDate),
                            level = analysis.IsNumeric ? null : LabRules.LevelIndex(analysis, o.Results[code]).ToString(),
                            text = analysis.IsNumeric ? analysis.Text : o.Results[code],
                            reference = Reference(analysis),
                            value = analysis.IsNumeric ? o.Results[code] : null,
                            unit = analysis.Unit,
                            links = new[] { Link("pdf", OrderPath(account, o) + "/pdf") }
                        }).ToList()
                    });
                }
            });

            lab.MapGet("/orders/{requestNumber}/pdf", (HttpContext context, State state, string requestNumber) => Pdf(context, state, requestNumber, false, null));
            lab.MapGet("/orders/{requestNumber}/cumulative-pdf", (HttpContext context, State state, string requestNumber) => Pdf(context, state, requestNumber, true, null));
            lab.MapGet("/orders/{requestNumber}/documents/{document}", (HttpContext context, State state, string requestNumber, string document) => Pdf(context, state, requestNumber, false, document));

            // Opened in the browser: report = request number characters 3 to 10, dob = yyyy-MM-dd.
            app.MapGet("/covid-certificate", (State state, string report, string dob, string lang) =>
            {
                lock (state)
                {
                    var order = state.Orders.FirstOrDefault(o => o.RequestNumber.Length >= 11 && o.RequestNumber.Substring(3, 8) == report
                        && state.Person(o.Vio).DateOfBirth == dob && o.Results.Keys.Any(code => state.Analysis(code).Covid));
                    if (order == null)
                    {
                        return Results.NotFound();
                    }
                    var person = state.Person(order.Vio);
                    var code = order.Results.Keys.First(c => state.Analysis(c).Covid);
                    var html = $"<html lang=\"{lang}\"><body><h1>COVID certificate</h1><p>{person.FirstName} {person.LastName}, {person.DateOfBirth}</p>"
                        + $"<p>{state.Analysis(code).Text}: {order.Results[code]} ({order.SampleDate:dd.MM.yyyy})</p></body></html>";
                    return Results.Content(html, "text/html; charset=utf-8");
                }
            });
        }

        private static IResult OrdersPage(HttpContext context, State state, Func<LabOrder, bool> filter)
        {
            var account = Session.Of(context);
            var query = context.Request.Query;
            // Query keys are matched without case: PAGESIZE/pageSize, OFFSET/page, LANG/lang.
            var size = int.TryParse(query["pageSize"], out var s) && s > 0 ? s : 50;
            var page = int.TryParse(query["OFFSET"].FirstOrDefault() ?? query["page"].FirstOrDefault(), out var p) && p > 0 ? p : 1;
            var lang = Language(query["lang"]);
            lock (state)
            {
                var orders = state.VisibleOrders(account).Where(filter).ToList();
                return Results.Json(new
                {
                    results = orders.Skip((page - 1) * size).Take(size).Select(o => OrderJson(state, account, o, lang)).ToList(),
                    _metaData = new { page, size, totalCount = orders.Count }
                });
            }
        }

        private static object OrderJson(State state, Account account, LabOrder order, string lang)
        {
            var person = state.Person(order.Vio);
            var texts = Texts[lang];
            return new
            {
                orderId = order.RequestNumber,
                requestNumber = order.RequestNumber,
                links = new[] { Link("order.detail", OrderPath(account, order)) },
                vioNumber = order.Vio,
                patientFirstName = person.FirstName,
                patientLastName = person.LastName,
                sampleDate = Date(order.SampleDate),
                orderValidity = order.Final ? texts[0] : texts[2],
                orderValidityAbbreviated = order.Final ? texts[1] : texts[3],
                orderSeverity = OrderSeverity(state, order),
                read = order.Read,
                orderingDoctor = DoctorJson(state.Doctor(order.Doctor))
            };
        }

        private static object Details(State state, Account account, LabOrder order, List<Dictionary<string, object>> items)
        {
            var person = state.Person(order.Vio);
            var path = OrderPath(account, order);
            return new
            {
                vioNumber = order.Vio,
                links = new[]
                {
                    Link("report.order", path + "/pdf"),
                    Link("report.cumulative", path + "/cumulative-pdf"),
                    Link("orders.for.patient", $"/v1/patients/{account.PatientId}/patients/{order.Vio}/orders/"),
                    Link("order.all.analyses", path + "/analyses?scope=patient")
                },
                patientBirthday = person.DateOfBirth + "T00:00:00",
                patientFirstName = person.FirstName,
                patientLastName = person.LastName,
                patientGender = person.Gender,
                orderingDoctor = DoctorJson(state.Doctor(order.Doctor)),
                requestNumber = order.RequestNumber,
                requestNumberFormatted = order.RequestNumber.Substring(0, 3) + " " + order.RequestNumber.Substring(3),
                sampleDate = Date(order.SampleDate),
                report = items,
                labComments = order.LabComments.Count > 0 ? new List<List<string>> { order.LabComments } : new List<List<string>>(),
                labCommentsAsHtml = Html(order.LabComments),
                containsTypes = items.Select(i => (string)i["entryType"]).Distinct().ToList(),
                covidCertificate = order.Results.Keys.Any(code => state.Analysis(code).Covid)
            };
        }

        private static List<Dictionary<string, object>> OrderItems(State state, Account account, LabOrder order, bool additional)
        {
            var items = new List<Dictionary<string, object>>();
            var results = state.Analyses.Where(a => order.Results.ContainsKey(a.Code)).Select(a => (Analysis: a, Order: order));
            AddResults(items, state, account, results, order, additional);
            if (order.Microbiology != null)
            {
                AddMicrobiology(items, order);
                if (order.Microbiology.Antibiotics != null)
                {
                    items.Add(Item("ANTIBIOGRAM_HEADER", 0, "Antibiogramm"));
                    var antibiogram = Item("ANTIBIOGRAM", 1, order.Microbiology.Text);
                    antibiogram["analysisType"] = "MICROBIOLOGY";
                    antibiogram["antibiogram"] = Antibiogram(order);
                    items.Add(antibiogram);
                }
            }
            foreach (var document in order.Documents)
            {
                var item = Item("PDFRESULT", 1, document.Text);
                item["fileName"] = document.FileName;
                item["fileIdentifier"] = document.Id;
                item["links"] = new[] { Link("pdf", OrderPath(account, order) + "/documents/" + document.Id) };
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// The latest visible result of each analysis of the order's patient; results from other
        /// orders are marked related. Antibiograms come as one cumulative item when asked for.
        /// </summary>
        private static List<Dictionary<string, object>> AllAnalysesItems(State state, Account account, LabOrder order, bool additional, bool antibiograms)
        {
            var items = new List<Dictionary<string, object>>();
            var orders = state.VisibleOrders(account).Where(o => o.Vio == order.Vio).ToList();
            var latest = state.Analyses
                .Select(a => (Analysis: a, Order: orders.FirstOrDefault(o => o.Results.ContainsKey(a.Code))))
                .Where(r => r.Order != null);
            AddResults(items, state, account, latest, order, additional);
            var microbiology = orders.Where(o => o.Microbiology != null).ToList();
            if (microbiology.Count > 0)
            {
                AddMicrobiology(items, microbiology[0]);
                items.Last()["relatedAnalysis"] = microbiology[0] != order;
            }
            var withAntibiogram = microbiology.Where(o => o.Microbiology.Antibiotics != null).ToList();
            if (antibiograms && withAntibiogram.Count > 0)
            {
                items.Add(Item("ANTIBIOGRAM_HEADER", 0, "Antibiogramm"));
                var cumulative = Item("CUMULATIVE_ANTIBIOGRAM", 1, "Kumulatives Antibiogramm");
                cumulative["analysisType"] = "MICROBIOLOGY";
                cumulative["antibiograms"] = withAntibiogram.Select(Antibiogram).ToList();
                items.Add(cumulative);
            }
            return items;
        }

        private static void AddResults(List<Dictionary<string, object>> items, State state, Account account,
            IEnumerable<(Analysis Analysis, LabOrder Order)> results, LabOrder current, bool additional)
        {
            foreach (var group in results.GroupBy(r => r.Analysis.Group))
            {
                items.Add(Item("HEADER", 0, group.Key));
                foreach (var (analysis, order) in group)
                {
                    var value = order.Results[analysis.Code];
                    var item = Item("RESULT", 1, analysis.Text);
                    item["value"] = value;
                    item["unit"] = analysis.Unit;
                    item["referenceValues"] = LabRules.ReferenceText(analysis);
                    item["severity"] = LabRules.Severity(analysis, value);
                    item["deviationDirection"] = LabRules.Deviation(analysis, value);
                    item["finalResult"] = order.Final;
                    item["analysisNumber"] = analysis.Code;
                    item["relatedAnalysis"] = order != current;
                    item["links"] = new[]
                    {
                        Link("results.for.analysis", $"/v1/patients/{account.PatientId}/patients/{order.Vio}/analyses/{analysis.Code}/results"),
                        Link("graph-data", $"/v1/patients/{account.PatientId}/patients/{order.Vio}/analyses/{analysis.Code}/graph-data")
                    };
                    if (order.Comments.TryGetValue(analysis.Code, out var comment))
                    {
                        item["labComments"] = new List<List<string>> { new List<string> { comment } };
                        item["labCommentsAsHtml"] = Html(new List<string> { comment });
                    }
                    if (additional && analysis.AdditionalReferenceValues != null)
                    {
                        item["additionalReferenceValues"] = analysis.AdditionalReferenceValues.Select(r => new { value = r.Value, reference = r.Reference }).ToList();
                    }
                    items.Add(item);
                }
            }
        }

        private static void AddMicrobiology(List<Dictionary<string, object>> items, LabOrder order)
        {
            var microbiology = order.Microbiology;
            var header = Item("HEADER", 0, "Mikrobiologie");
            header["analysisType"] = "MICROBIOLOGY";
            items.Add(header);
            var item = Item("RESULT", 1, microbiology.Text);
            item["analysisType"] = "MICROBIOLOGY";
            item["microbiology"] = Sample(order);
            item["severity"] = microbiology.Pathogens.Count > 0 ? "WORRYING" : "NORMAL";
            item["finalResult"] = order.Final;
            item["microbiologyNotes"] = microbiology.Pathogens.Select(p => new { pathogenNumber = p.Number, value = p.Value, text = p.Name })
                .Concat(microbiology.Notes.Select(n => new { pathogenNumber = (string)null, value = (string)null, text = n })).ToList();
            items.Add(item);
        }

        private static object Antibiogram(LabOrder order)
        {
            var microbiology = order.Microbiology;
            return new
            {
                pathogenHeaders = microbiology.Pathogens.Select(p => new { pathogenName = p.Name, pathogenNumber = p.Number }).ToList(),
                antibiotics = microbiology.Antibiotics.Select(a => new
                {
                    name = a.Name,
                    type = a.Values == null ? "GROUP" : "ANTIBIOTIC",
                    values = a.Values == null ? null : microbiology.Pathogens.Select(p => new { value = a.Values.GetValueOrDefault(p.Number), pathogenNumber = p.Number }).ToList()
                }).ToList(),
                legend = microbiology.Legend,
                sample = Sample(order)
            };
        }

        private static object Sample(LabOrder order) => new
        {
            specimenSourceLocation = order.Microbiology.SpecimenSourceLocation,
            specimenSource = order.Microbiology.SpecimenSource,
            sampleDate = order.SampleDate.ToString("dd.MM.yyyy / HH:mm", CultureInfo.InvariantCulture),
            sampleNumber = order.Microbiology.SampleNumber
        };

        private static Dictionary<string, object> Item(string entryType, int level, string text) => new Dictionary<string, object>
        {
            ["entryType"] = entryType,
            ["level"] = level,
            ["text"] = text,
            ["label"] = text,
            ["links"] = Array.Empty<object>()
        };

        private static IResult Pdf(HttpContext context, State state, string requestNumber, bool cumulative, string document)
        {
            var account = Session.Of(context);
            var lang = Language(context.Request.Query["pdfLang"]);
            lock (state)
            {
                var order = state.VisibleOrder(account, requestNumber);
                var doc = order?.Documents.FirstOrDefault(d => d.Id == document);
                if (order == null || (document != null && doc == null))
                {
                    return Results.NotFound();
                }
                var person = state.Person(order.Vio);
                var lines = new List<string>
                {
                    doc?.Text ?? Texts[lang][cumulative ? 5 : 4],
                    $"{order.RequestNumber}  {order.SampleDate:dd.MM.yyyy HH:mm}",
                    $"{person.LastName}, {person.FirstName}  {person.DateOfBirth}",
                    ""
                };
                var orders = cumulative ? state.VisibleOrders(account).Where(o => o.Vio == order.Vio && o.SampleDate <= order.SampleDate).ToList() : new List<LabOrder> { order };
                if (doc == null)
                {
                    foreach (var o in orders)
                    {
                        lines.AddRange(o.Results.Select(r => $"{o.SampleDate:dd.MM.yyyy}  {state.Analysis(r.Key).Text}: {r.Value} {state.Analysis(r.Key).Unit} ({LabRules.ReferenceText(state.Analysis(r.Key))})"));
                    }
                }
                return Results.File(PdfFile(lines), "application/pdf", (doc?.FileName ?? order.RequestNumber + ".pdf"));
            }
        }

        /// <summary>
        /// A one-page PDF with the given lines in Helvetica.
        /// </summary>
        private static byte[] PdfFile(List<string> lines)
        {
            var content = new StringBuilder("BT /F1 11 Tf 50 800 Td 15 TL\n");
            foreach (var line in lines)
            {
                content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
            }
            content.Append("ET");
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                $"<< /Length {content.Length} >>\nstream\n{content}\nendstream"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets)
            {
                pdf.Append($"{offset:D10} 00000 n \n");
            }
            pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            // One byte a character (Latin-1), so the offsets above are byte offsets.
            return Encoding.Latin1.GetBytes(pdf.ToString());
        }

        private static IEnumerable<LabOrder> OrdersWith(State state, Account account, string vio, string code) =>
            state.VisibleOrders(account).Where(o => o.Vio == vio && o.Results.ContainsKey(code));

        private static string OrderSeverity(State state, LabOrder order) =>
            LabRules.WorstSeverity(order.Results.Select(r => LabRules.Severity(state.Analysis(r.Key), r.Value))
                .Append(order.Microbiology?.Pathogens.Count > 0 ? "WORRYING" : "NORMAL"));

        private static object Reference(Analysis analysis) =>
            analysis.IsNumeric ? new { minAsString = analysis.Min, maxAsString = analysis.Max } : null;

        private static object DoctorJson(LabDoctor doctor) => new
        {
            doctorNumber = doctor.DoctorNumber,
            firstName = doctor.FirstName,
            lastName = doctor.LastName,
            title = doctor.Title
        };

        private static object Link(string rel, string href) => new { rel, href };

        private static string OrderPath(Account account, LabOrder order) => $"/v1/patients/{account.PatientId}/orders/{order.RequestNumber}";

        private static string Date(DateTime date) => date.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);

        private static string Html(List<string> paragraphs) => paragraphs.Count == 0 ? null : string.Concat(paragraphs.Select(p => $"<p>{p}</p>"));

        private static bool Flag(HttpContext context, string name) => string.Equals(context.Request.Query[name], "true", StringComparison.OrdinalIgnoreCase);

        private static string Language(string lang) => lang != null && Texts.ContainsKey(lang) ? lang : "de";
    }
}
