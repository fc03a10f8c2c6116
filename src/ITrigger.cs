/// <summary>
/// Exposes the ITriggerEvent associated with something entering this trigger.
/// </summary>
public interface ITrigger
{
    ITriggerEvent OnTriggerEntered { get; }
}
