/// <summary>
/// Lists five targets numbered 0 to 4, from Height to Pivot.
/// </summary>
public enum TargetEnum
{
    Height = 0,
    Distance = 1,
    PanX = 2,
    PanY = 3,
    Pivot = 4,
}
