/// <summary>
/// Static terms of the chosen mission; Program prints its id, time, cash and icon after selection.
/// </summary>
public static class StMission
{
    public static byte id;
    public static int time;
    public static int cash;
    public static int cashSecond;
    public static byte idDolly;
    public static byte idDollyTexture;
    public static string nameCompany;
    public static string nameIconCompany;
}
