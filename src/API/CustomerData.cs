namespace Gestor.Model.API
{
    /// <summary>
    /// The customer a support message is about; no field of it is read here.
    /// </summary>
    public class CustomerData
    {
    }
}
