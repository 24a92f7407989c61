/// <summary>
/// Language choices with explicit values 0 to 4, English being the default.
/// </summary>
public enum CommonLanguages
{
    English = 0,
    German = 1,
    French = 2,
    Italy = 3,
    Undefined = 4
}
