/// <summary>
/// Values of the master page's hidden fields that the page's script reads: Untracked is the
/// value that pairs with False.
/// </summary>
public static class Constants
{
    public const string Untracked = "true";
    public const string False = "false";
}
