/// <summary>
/// The event object a trigger exposes; listeners subscribe through it when something enters.
/// </summary>
public interface ITriggerEvent
{
}
