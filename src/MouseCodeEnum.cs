/// <summary>
/// Lists four mouse input codes numbered 0 to 3, with None as 0.
/// </summary>
public enum MouseCodeEnum
{
    None = 0,
    ScrollWheel = 1,
    X = 2,
    Y = 3,
}
