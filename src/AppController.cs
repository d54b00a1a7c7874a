/// <summary>
/// Game state shared by every scene's scripts. It is static, so it outlives scene loads.
/// </summary>
public class AppController
{
	public static bool isSound = true;
	public static bool isMusic = true;
	public static bool Eat;
	public static bool isRollingPinActive;
	public static bool Machinebtn;
	public static bool chartBoostMainMenu;
	public static int MeatitemsDone;
	public static int itemsDone;
}
