/// <summary>
/// The rhyme's game controller under the horse scene's name.
/// </summary>
public class main_object : GameControllerUrdu {}
