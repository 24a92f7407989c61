/*
 * Contract that builds pathogen headers from one or many antibiogram items and turns antibiotics
 * into display data.
 */
using CommonCore.Models;
using System.Collections.Generic;

namespace CommonCore
{
    public interface ICommonAntibiogramService
    {
        List<PathogenHeader> GetPathogenHeaders(List<AntibiogramItem> antibiogramItems);
        List<PathogenHeader> GetPathogenHeaders(AntibiogramItem antibiogramItem);

        List<AntibiogramData> GetListOfAtibiotics(List<Antibiotics> antibioticsList);
    }
}
