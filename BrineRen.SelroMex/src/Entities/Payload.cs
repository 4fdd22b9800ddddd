/*
 * Builds a compact token payload from a LoginResult, serializes it with short JSON names, and
 * tracks when it expires. The constructor copies identity and repository data and sets Expires,
 * either from the license due date or from a default lifetime. IsExpired, ExpiresSoon and
 * RefreshExpiration all read or reset that one Expires value against the current UTC time.
 * ValidatorResult then turns the stored fields and a bearer token into a validator result with
 * per-repository roles.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BrineRen.SelroMex.Enums;
using BrineRen.SelroMex.Entities.Licensing;

namespace BrineRen.SelroMex.Entities
{
    public class Payload
    {
        public Payload()
        { }

        public Payload(LoginResult result)
        {
            UserId = result.UserId;
            Username = result.Username;
            CompanyId = result.CompanyId;
            LicenseId = result.LicenseId;
            LicenseType = result.LicenseType;
            UserType = result.UserType;
            // Only groups that have a UsergroupId are kept; entries with a null id are dropped. A
            // null MyUserGroups list makes Where throw.
            MyUsergroups = result.MyUserGroups.Where(g => g.UsergroupId.HasValue).Select(g => g.UsergroupId.Value).ToList();
            FirstName = result.FirstName;
            LastName = result.LastName;
            Repositories = result.DiscoverRepositories;
            Version = new VersionModel(result.VersionString);
            // LicenseDue must match the exact pattern, including milliseconds, or ParseExact
            // throws a FormatException. Without a due date the payload lives MinutesTokenValidFor
            // minutes from now.
            if (result.LicenseDue != null)
            {
                // "yyyy-MM-ddTHH:mm:ss.fffZ"
                Expires = DateTime.ParseExact(result.LicenseDue, "yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture).ToUniversalTime();
            }
            else
            {
                Expires = DateTime.UtcNow.AddMinutes(MinutesTokenValidFor);
            }
        }

        /// <summary>
        /// The short JSON names keep the serialized token small. Json.NET binds by these names, so
        /// changing one stops older payloads from filling that property.
        /// </summary>
        [JsonProperty("u")]
        public Guid UserId { get; set; }
        /// <summary>
        /// The lifetime used both by the constructor fallback and by RefreshExpiration.
        /// </summary>
        public const double MinutesTokenValidFor =  60;
        [JsonProperty("un")]
        public string Username { get; set; }
        /// <summary>
        /// This is no longer populated, as there were too many usergroups in some companies.
        /// </summary>
        [Obsolete("This is no longer populated, as there were too many usergroups in some companies.", true)]
        [JsonProperty("ug")]
        public List<Guid> Usergroups { get; set; }
        [JsonProperty("mug")]
        public List<Guid> MyUsergroups { get; set; }
        [JsonProperty("ut")]
        public LicensingUserType UserType { get; set; }
        [JsonProperty("fn")]
        public string FirstName { get; set; }
        [JsonProperty("ln")]
        public string LastName { get; set; }
        [JsonProperty("c")]
        public Guid CompanyId { get; set; }
        [JsonProperty("l")]
        public Guid? LicenseId { get; set; }
        [JsonProperty("lt")]
        public int LicenseType { get; set; }
        [JsonProperty("e")]
        public DateTime Expires { get; set; }
        [JsonProperty("r")]
        public List<DiscoverRepository> Repositories { get; set; }
        [JsonProperty("v")]
        public VersionModel Version { get; set; }
        [JsonProperty("akid")]
        public string ApiKeyId { get; set; }

        /// <summary>
        /// DateTime comparison ignores Kind, so Expires must hold UTC for this check to be correct.
        /// </summary>
        public bool IsExpired()
        {
            return Expires < DateTime.UtcNow;
        }

        public bool ExpiresSoon()
        {
            // True only inside the final 30 minutes. With 20 minutes left it returns true. With 45
            // minutes left, or once expired, it returns false.
            return !IsExpired() && Expires.Subtract(DateTime.UtcNow) < new TimeSpan(0, 30, 0);
        }

        public void RefreshExpiration()
        {
            // Resets the lifetime to 60 minutes from now, whatever the license due date was.
            Expires = DateTime.UtcNow.AddMinutes(MinutesTokenValidFor);
        }

        public ValidatorResult ValidatorResult(string token)
        {
            // LicenseId is carried over as LeaseId, and the token passed in is stored as
            // BearerAuth.
            ValidatorResult result = new ValidatorResult
            {
                LeaseId = LicenseId,
                UserType = UserType,
                UserId = UserId,
                MyUsergroups = MyUsergroups,
                FirstName = FirstName,
                LastName = LastName,
                CompanyId = CompanyId,
                Version = Version,
                BearerAuth = token,
                ApiKeyId = ApiKeyId
            };

            // Generate the Roles (this is for RESTHeart attribute authorization).
            List<string> resultRoles = new List<string>();
            // Repositories must be non-null here, or the loop throws. Every repository gets a Read
            // role, and gets Admin and Write roles only when its flags allow. For example,
            // repository 7 with both flags yields "Admin 7", "Write 7" and "Read 7".
            foreach(DiscoverRepository repo in Repositories)
            {
                if(repo.CanApprove)
                {
                    resultRoles.Add("Admin " + repo.RepositoryNumber.ToString());
                }
                if(repo.CanWrite)
                {
                    resultRoles.Add("Write " + repo.RepositoryNumber.ToString());
                }
                resultRoles.Add("Read " + repo.RepositoryNumber.ToString());
            }
            result.Roles = resultRoles;

            return result;
        }
    }
}
