/// <summary>
/// Something TickRunner calls every frame while it is registered: OnTick in Update, OnLateTick in
/// LateUpdate.
/// </summary>
public interface ITicker
{
    void OnTick();
    void OnLateTick();
}
