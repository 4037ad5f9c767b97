/*
 * Authentication settings that add an API name, role name and scope list to the client options.
 * Only the constructor that takes parameters sets the two readonly fields; the parameterless one
 * leaves them null.
 */
using FenraRo.AnthropinoDynamiko.Authentication;

namespace FenraRo.AnthropinoDynamiko.Configuration
{
    public class AuthOptions : AuthClientOptions
    {
        public readonly string ApiName;

        public readonly string AppAuthRoleName;

        public string[] ApiScopes { get; set; }
        /// <summary>
        /// Joins the scopes with single spaces, so {"read","write"} gives "read write". ApiScopes
        /// must be set first, because string.Join throws on a null array.
        /// </summary>
        public string GetApiScopeString() => string.Join( " ", ApiScopes );
        public string UiClientId { get; set; }
        public string OrganogrammaUiClientGrantType { get; set; }
        public AuthOptions() { }
        public AuthOptions(string apiName, string appAuthRoleName, params string[] apiScopes)
        {
            this.ApiName = apiName;
            this.ApiScopes = apiScopes;
            this.AppAuthRoleName = appAuthRoleName;
        }
    }
}
