/*
 * Supplies derived result models with parsers that map the server's upper-case codes to enums.
 * Matching is exact and case-sensitive, and null or any unknown code falls to a neutral value
 * (None or Default), so parsing never throws.
 */
namespace CommonCore.Models
{
	using Newtonsoft.Json;

	public class ResultBase
	{
		protected DeviationDirection ParseDeviationDirection(string deviationDirection)
		{
			switch (deviationDirection)
			{
				case "UP":
					return DeviationDirection.Up;

				case "DOWN":
					return DeviationDirection.Down;

				default:
					return DeviationDirection.None;
			}
		}

		protected ItemType ParseItemType(string entryType)
		{
			// A null string matches no case and lands in default.
			switch (entryType)
			{
				case "HEADER":
					return ItemType.Header;

                case "RESULT":
                    return ItemType.Result;

				case "PDFRESULT":
					return ItemType.PDFResult;

				case "ANTIBIOGRAM_HEADER":
					return ItemType.AntibiogramHeader;

                case "ANTIBIOGRAM":
                    return ItemType.AntibiogramResult;

                case "CUMULATIVE_ANTIBIOGRAM":
                    return ItemType.CumulativeAntibiogramResult;

                default:
					return ItemType.None;
			}
		}

		/// <summary>
		/// Same mapping as Order.ResultSeverity, which lives outside this hierarchy and repeats it.
		/// </summary>
		protected Severity ParseSeverity(string severity)
		{
			if (severity == "NORMAL")
			{
				return Severity.Normal;
			}
			else if (severity == "WORRYING")
			{
				return Severity.Worrying;
			}
			else if (severity == "DANGEROUS")
			{
				return Severity.Dangerous;
			}
			else
			{
				return Severity.Default;
			}
		}
	}
}
