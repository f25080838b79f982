/*
 * Carries the outcome of a login: a success flag, an error message and optional auth details with
 * the user's identity, token, depot code and role flags. The driver response extends it.
 */
namespace EntityModel.Models
{
    public class LoginResponseModel
    {
        public bool success { get; set; }
        public string errorMessage { get; set; }

        public AuthDetails? authDetails { get; set; }
        /// <summary>
        /// authDetails defaults to null, so a failed result needs only a success flag and a
        /// message.
        /// </summary>
        public LoginResponseModel(bool success, string errorMessage, AuthDetails? authDetails = null)
        {
            this.success = success;
            this.errorMessage = errorMessage;
            this.authDetails = authDetails;
        }
    }

    public class AuthDetails
    {
        public string userId { get; set; }
        public string username { get; set; }
        public string email { get; set; }
        public string authToken { get; set; }
        public string depotCode { get; set; }
        public bool isVerticalManager { get; set; }
        public bool isAccountManager { get; set; }
        public bool isNationalManager { get; set; }
        public bool isAdmin { get; set; }
        public bool isDepotUser { get; set; }
        public bool isCustomer { get; set; }
    }

}
