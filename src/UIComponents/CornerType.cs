namespace ralrovan.UIComponents
{
    /// <summary>Which corners of a panel's caption bar are rounded.</summary>
    public enum CornerType
    {
        None,
        Top,
        Bottom,
        All
    }
}
