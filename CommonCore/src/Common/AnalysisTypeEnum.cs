/*
 * Analysis kinds; Microbiology is 0, the default.
 */
namespace CommonCore.Common
{
    public enum AnalysisTypeEnum
    {
        Microbiology, 
        Poct, 
        Normal
    }
}
