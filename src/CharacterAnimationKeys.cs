/// <summary>
/// String keys for car character animations: car_idle plus three idle variants, then nine
/// car_emotions_ keys. As const fields, their values are compiled into each caller.
/// </summary>
public static class CharacterAnimationKeys
{
    /// <summary>
    /// Same string as AudioKeys.Car.CAR_IDLE, but a separate constant, so editing one value leaves
    /// the other unchanged.
    /// </summary>
    public const string CAR_IDLE = "car_idle";

    public const string CAR_IDLE_WOOHOO = "car_idle_woohoo";

    public const string CAR_IDLE_FOOLISH = "car_idle_foolish";

    public const string CAR_IDLE_SMILE = "car_idle_smile";

    public const string CAR_EMOTIONS_SHOT = "car_emotions_shot";

    public const string CAR_EMOTIONS_RAGE = "car_emotions_rage";

    public const string CAR_EMOTIONS_TAUNT = "car_emotions_taunt";

    public const string CAR_EMOTIONS_JUMP = "car_emotions_jump";

    public const string CAR_EMOTIONS_SURPRISED = "car_emotions_surprised";

    public const string CAR_EMOTIONS_ANGRY = "car_emotions_angry";

    public const string CAR_EMOTIONS_WIN = "car_emotions_win";
    
    public const string CAR_EMOTIONS_HIT = "car_emotions_hit";

    public const string CAR_EMOTIONS_PAIN = "car_emotions_pain";
}
