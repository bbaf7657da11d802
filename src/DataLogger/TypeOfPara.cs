namespace DataLogger
{
    /// <summary>Where a logger column's value comes from.</summary>
    public enum TypeOfPara { Device, Formulea, Manual, AutoIncreament }
}
