/// <summary>
/// Contract for objects that respond to a tap through a parameterless Tap call.
/// </summary>
public interface ITappable
{
    void Tap();
}
