namespace FenraRo.AnthropinoDynamiko.DataModel.Entities
{
    /// <summary>
    /// The part of the HR application that a dynamic query concerns.
    /// </summary>
    public enum HrApp
    {
    }

    /// <summary>
    /// A user's role in the application.
    /// </summary>
    public enum AppRole
    {
    }

    /// <summary>
    /// Whether and how a user may submit leave requests.
    /// </summary>
    public enum PermissionToSubmitAdeies
    {
    }
}
