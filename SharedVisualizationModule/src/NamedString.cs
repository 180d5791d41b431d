/// <summary>
/// Wraps a single string that can be read and replaced through Value after construction.
/// </summary>
internal class NamedString
{
    private string itsValue;

    public string Value
    {
        get
        {
            return itsValue;
        }
        set
        {
            itsValue = value;
        }
    }

    public NamedString(string value)
    {
        itsValue = value;
    }
}
