using HMI.Core.Services;

namespace HMI.Core.Services.WriteLockService.ServiceModel.Common
{
    /// <summary>
    /// Information about an access role
    /// </summary>
    public interface IAccessRoleDetails : IAccessRoleInfo
    {
        /// <summary>
        /// Indicates if this is the currently logged in role
        /// </summary>
        bool IsLoggedIn { get; }


        /// <summary>
        /// Gets if this role is available for login or not
        /// </summary>
        bool IsAvailableForLogin { get; }

        /// <summary>
        /// True, if the role is password protected
        /// </summary>
        bool IsPasswordProtected { get; }

        /// <summary>
        /// True, if the operator password is setable
        /// </summary>
        bool CanEditOperatorPassword { get; }

        /// <summary>
        /// True, if the operator password is set
        /// </summary>
        bool IsOperatorPasswordSet { get; }

        /// <summary>
        /// Operator password
        /// </summary>
        string OperatorPassword { get; }

        /// <summary>
        /// True, if the expert password is setable
        /// </summary>
        bool CanEditExpertPassword { get; }

        /// <summary>
        /// True, if the expert password is set
        /// </summary>
        bool IsExpertPasswordSet { get; }

        /// <summary>
        /// Expert, password
        /// </summary>
        string ExpertPassword { get; }
    }
}
