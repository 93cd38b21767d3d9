using RMSLib;
using System;
using UML70INTERFACELib;

namespace Privaro.CYSARIO.VSRTE.Services.Profile.Converters
{
    /// <summary>
    /// This interface describes the contract between the Accept the Version action in 
    /// the Profile Manager and a converter component that updates the local profile to 
    /// the new profile.
    /// </summary>
    internal interface IProfileVersionConverter
    {
        /// <summary>
        /// This component does the work of converting a project's locally applied profile(s) from one version to another.
        /// </summary>
        /// <param name="profile">Profile being manipulated, this is already loaded.</param>
        /// <param name="referenceProfile">The "new" profile, or reference profile. </param>
        /// <param name="isAppDataProfile">True if the profile is of the app data kind.</param>
        /// <param name="client">An RMS client so we can perform other operations not involving profiles.</param>
        void ConvertProfile(IUMLProfile profile, IUMLProfile referenceProfile, bool isAppDataProfile, IRMSClient client);

        /// <summary>
        /// The profile version from which this converter can convert the Users project profile file.
        /// </summary>
        string FromVersion { get; }

        /// <summary>
        /// The profile version to which this converter can convert the User's profile.
        /// </summary>
        string ToVersion { get; }
    }

}
