/// <summary>
/// Values of the master page's hidden fields that the page's script reads.
/// </summary>
public static class Constants
{
    public const string True = "true";
    public const string False = "false";
}
