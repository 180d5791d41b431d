namespace SharedVisualizationModule.Helpers
{
    /// <summary>
    /// Where an axis places its labels.
    /// </summary>
    public enum AxisLabelPlacementEnumeration
    {
    }

    /// <summary>
    /// How an axis draws its tick marks.
    /// </summary>
    public enum AxisTickMarkEnumeration
    {
    }
}
