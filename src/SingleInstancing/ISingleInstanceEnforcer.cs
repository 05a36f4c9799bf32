namespace ralrovan.SingleInstancing
{
    /// <summary>
    /// The window of the first instance: takes the arguments that a later start hands over.
    /// </summary>
    public interface ISingleInstanceEnforcer
    {
        void OnNewInstance(string[] args);
    }
}
