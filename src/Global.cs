/// <summary>
/// One static flag that outlives each Load call; tests set it explicitly.
/// </summary>
public static class Global
{
    public static bool is_transferred;
}
