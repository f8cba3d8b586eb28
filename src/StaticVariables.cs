/// <summary>
/// Values that outlive scene loads. isBackPressed is set by the home buttons before they load a
/// scene.
/// </summary>
public class StaticVariables {

	public static bool isBackPressed;
}
