/*
 * Represents one line of a lab report, which may be a header, a numeric result, a PDF result, an
 * antibiogram or a microbiology entry. Raw strings from JSON for entry type, severity and
 * deviation are turned into enums through the ResultBase helpers on each read. Link properties
 * scan Links for one relation and treat a null array as empty. The remaining properties build
 * display text from comments, reference values and the microbiology sample.
 */
namespace CommonCore.Models
{
	using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using CommonCore.Common;
    using Newtonsoft.Json;

    public class ReportItem : ResultBase
    {
		[JsonProperty("tabulationCode")]
		public int TabulationCode { get; set; }

		[JsonProperty("entryType")]
		public string EntryTypeString { get; set; }

		[JsonProperty("level")]
		public int Level { get; set; }

		[JsonProperty("text")]
		public string Text { get; set; }

		[JsonProperty("microbiology")]
		public SampleItem Microbiology { get; set; }

		[JsonProperty("label")]
		public string Label { get; set; }

		[JsonProperty("value")]
		public string Result { get; set; }

		[JsonProperty("unit")]
		public string Unit { get; set; }

        [JsonProperty("referenceValues")]
        public string ReferenceValues { get; set; }

		[JsonProperty("severity")]
		public string Severity { get; set; }

		/// <summary>
		/// Private, but filled by Json.NET via JsonProperty; read only through ResultDeviation.
		/// </summary>
		[JsonProperty("deviationDirection")]
		private string ResultDeviationDirectionString { get; set; }

		[JsonProperty("finalResult")]
		public bool FinalResult { get; set; }

		[JsonProperty("analysisNumber")]
		public string AnalysisNumber { get; set; }

		[JsonProperty("labComments")]
		public List<List<string>> LabComments { get; set; }

        [JsonProperty("microbiologyNotes")]
        public List<MicrobiologyResult> MicrobiologyNotes { get; set; }

		[JsonProperty("labCommentsAsHtml")]
		public string LabCommentsAsHtml { get; set; }

		[JsonProperty("fileName")]
		public string FileName { get; set; }

		[JsonProperty("fileIdentifier")]
		public string FileIdentifier { get; set; }

		[JsonProperty("analysisType")]
		public string AnalysisType { get; set; }

		[JsonProperty("links")]
		private HATEOASLink[] Links { get; set; }

		[JsonProperty("antibiogram")]
		public AntibiogramItem AntibiogramItem { get; set; }

		[JsonProperty("antibiograms")]
		public List<AntibiogramItem> AntibiogramItemsList { get; set; }

		[JsonProperty("relatedAnalysis")]
		public bool IsOldAnalysis { get; set; }

		[JsonProperty("additionalReferenceValues")]
		public List<AdditionalReferenceValue> AdditionalReferenceValues { get; set; } = null;

		[JsonIgnore]
		public string AdditionalReferenceComment
		{
			get
			{
                var additionalComment = "";
                if (this.AdditionalReferenceValues == null || this.AdditionalReferenceValues.Count == 0)
                {
                    return additionalComment;
                }
                // Each item adds its Value and Reference on separate lines, with no newline after
                // the last Reference: items (V1,R1),(V2,R2) give "V1\nR1\nV2\nR2". The last item
                // is found by reference comparison with LastOrDefault.
                foreach (var item in this.AdditionalReferenceValues)
                {
                    additionalComment += item.Value + "\n";
                    additionalComment += this.AdditionalReferenceValues?.LastOrDefault() != item ? item.Reference + "\n" : item.Reference;
                }

                return additionalComment;
            }
        }

		/// <summary>
		/// True only if the built text has a non-whitespace character.
		/// </summary>
		[JsonIgnore]
		public bool HasAdditionalReferenceComment => !string.IsNullOrWhiteSpace(this.AdditionalReferenceComment);

		[JsonIgnore]
		public bool IsNewAnalysis => !this.IsOldAnalysis;

		[JsonIgnore]
		public string PDFLink
		{
			get
			{
				var pdfLink = "";

				// Null Links is read as an empty array; the last "pdf" link wins since the loop
				// never breaks.
				foreach (var link in this.Links ?? new HATEOASLink[0])
				{
					if (link.Relationship == "pdf")
					{
						pdfLink = link.URL;
					}
				}

				return pdfLink;
			}
		}

		[JsonIgnore]
		public string AnalysisHistoryLink
		{
			get
			{
				var analysisHistoryLink = "";

				foreach (var link in this.Links ?? new HATEOASLink[0])
				{
					if (link.Relationship == "results.for.analysis")
					{
						analysisHistoryLink = link.URL;
					}
				}

				return analysisHistoryLink;
			}
		}

        [JsonIgnore]
        public string GraphDataLink
        {
            get
            {
                var graphDataLink = "";

                foreach (var link in this.Links ?? new HATEOASLink[0])
                {
                    if (link.Relationship == "graph-data")
                    {
                        graphDataLink = link.URL;
                    }
                }

                return graphDataLink;
            }
        }

        [JsonIgnore]
		public bool HasComments => !string.IsNullOrWhiteSpace(this.LabCommentsAsHtml);

		[JsonIgnore]
		public bool HasMicrobiologyNotes => this.MicrobiologyNotes != null && this.MicrobiologyNotes.Count != 0;

		[JsonIgnore]
		public string LabCommentsString
		{
			get
			{
				// HasComments checks the HTML field, yet the text is built from LabComments, one
				// line per entry with a trailing newline. A null LabComments then yields an empty
				// string, and no comments at all yields null.
				if (this.HasComments)
				{
					string resString = "";
                    foreach (var listOfString in this.LabComments ?? new List<List<string>>())
                    {
                        foreach (var comment in listOfString)
                        {
                            resString += comment + "\n";
                        }
                    }
					return resString;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns Result alone; no unit is appended.
		/// </summary>
		[JsonIgnore]
		public string ResultValueUnit => this.Result;

		[JsonIgnore]
		public Severity ResultSeverity => this.ParseSeverity(this.Severity);

		[JsonIgnore]
		public DeviationDirection ResultDeviation => this.ParseDeviationDirection(this.ResultDeviationDirectionString);

		[JsonIgnore]
		public ItemType Type => this.ParseItemType(this.EntryTypeString);

		/// <summary>
		/// Headers count as named even with a blank Label.
		/// </summary>
		[JsonIgnore]
		public virtual bool HasName => this.Type == ItemType.Header || !string.IsNullOrWhiteSpace(this.Label);

        [JsonIgnore]
        public string ReferenceValueAndUnit
        {
            get
            {
                // Empty parts are skipped, so ("1-5","mg") gives the two on separate lines and a
                // missing reference gives just "mg".
                var stringList = new List<string>(){ this.ReferenceValues, this.Unit};

                return string.Join(Environment.NewLine, stringList.Where(s => !string.IsNullOrEmpty(s)));
            }
        }

		[JsonIgnore]
		public bool IsMicrobiologyHeader => this.Microbiology != null;

		[JsonIgnore]
		public AnalysisTypeEnum AnalysisItemType
		{
			get
			{
				// Substring checks run in this order and are case-sensitive: a value holding both
				// "MICROBIOLOGY" and "POCT" is Microbiology, and null, "NORMAL" or anything
				// unrecognized give Normal.
				if (this.AnalysisType != null)
				{
					if (this.AnalysisType.Contains("MICROBIOLOGY"))
					{
						return AnalysisTypeEnum.Microbiology;
					}
					else if (this.AnalysisType.Contains("POCT"))
					{
						return AnalysisTypeEnum.Poct;
					}
					else if (this.AnalysisType.Contains("NORMAL"))
					{
						return AnalysisTypeEnum.Normal;
					}
					else
					{
						return AnalysisTypeEnum.Normal;
					}
				}
				else
				{
					return AnalysisTypeEnum.Normal;
				}
			}
		}

		[JsonIgnore]
		public string AnalisysName
		{
			get
            {
                // Microbiology entries are named by their specimen source, other entries by Text.
                if(this.Microbiology != null)
                {
                    return this.MicrobiologyBacteria;
                }
				return this.Text;

			}
		}

		[JsonIgnore]
		public bool AnalysisIsMicrobiology => this.AnalysisItemType == AnalysisTypeEnum.Microbiology;

		[JsonIgnore]
		public string SampleDate
		{
			get
			{
				var sampleDate = string.Empty;
				if (this.Microbiology != null)
				{
					// Strips ASCII letters, dashes and the accented è and é, then keeps what
					// follows the first "/" after skipping one more character. "Ab / 123" becomes
					// " / 123"; "/" sits at index 1, so the result starts at 3 and is "123".
					// Without a "/", IndexOf is -1 and only the first character is dropped.
					var dateWithoutLetters = Regex.Replace(this.Microbiology.SampleDate, "[A-Za-z]", "").Replace("-", "").Replace("è", "").Replace("é", "");
					sampleDate = dateWithoutLetters.Substring(
						dateWithoutLetters.IndexOf("/", StringComparison.CurrentCulture) + 2,
						dateWithoutLetters.Length - (dateWithoutLetters.IndexOf("/", StringComparison.CurrentCulture) + 2));
				}

				return sampleDate;
			}
		}

		[JsonIgnore]
		public string MicrobiologyBacteria
		{
			get
			{
				// Expects Microbiology to be set, as AnalisysName ensures before calling. Gives
				// "source, location" when a location exists, otherwise the source alone.
				if (!string.IsNullOrEmpty(this.Microbiology.SpecimenSourceLocation))
				{
					return string.Format("{0}, {1}", this.Microbiology.SpecimenSource, this.Microbiology.SpecimenSourceLocation);
				}
				else
				{
					return this.Microbiology.SpecimenSource;
				}
			}
		}
	}
}
