/*
 * Checks Payload built from a LoginResult. Its expiry comes from LicenseDue, or is about one hour
 * ahead when LicenseDue is missing. Its roles come from each repository's permissions, and the
 * expiry predicates are tested at their edges.
 */
using System;
using System.Collections.Generic;
using BrineRen.SelroMex.Entities;
using BrineRen.SelroMex.Entities.Licensing;
using Xunit;

namespace BrineRen.Core.Tests
{
    public class PayloadTests
    {
        /// <summary>
        /// The due time is formatted to milliseconds with a Z suffix; the two user groups are
        /// expected to collapse into one.
        /// </summary>
        static LoginResult Login(DateTime? due) => new LoginResult
        {
            Username = "ann",
            LicenseDue = due?.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"),
            MyUserGroups = new List<UsergroupSimple> { new UsergroupSimple { UsergroupId = Guid.Empty }, new UsergroupSimple() },
            DiscoverRepositories = new List<DiscoverRepository>
            {
                new DiscoverRepository { RepositoryNumber = 7, CanWrite = true, CanApprove = true },
                new DiscoverRepository { RepositoryNumber = 9 }
            },
            VersionString = "5.5-beta"
        };

        [Fact]
        public void PayloadFromLoginBuildsRolesAndExpiresAtLicenseDue()
        {
            var due = DateTime.UtcNow.AddMinutes(20);
            var payload = new Payload(Login(due));

            // Compared to the millisecond, because the LoginResult string keeps nothing finer.
            Assert.Equal(due.ToString("yyyy-MM-ddTHH:mm:ss.fff"), payload.Expires.ToString("yyyy-MM-ddTHH:mm:ss.fff"));
            Assert.False(payload.IsExpired());
            Assert.True(payload.ExpiresSoon());
            Assert.Single(payload.MyUsergroups);
            var validated = payload.ValidatorResult("tok");
            // Repository 7 can approve and write, giving Admin, Write and Read; repository 9 has
            // neither flag and gets Read only.
            Assert.Equal(new[] { "Admin 7", "Write 7", "Read 7", "Read 9" }, validated.Roles);
            Assert.Equal("tok", validated.BearerAuth);
        }

        [Fact]
        public void ExpiryEdges()
        {
            var noDue = new Payload(Login(null));
            Assert.False(noDue.ExpiresSoon());
            Assert.InRange(noDue.Expires, DateTime.UtcNow.AddMinutes(59), DateTime.UtcNow.AddMinutes(61));

            var past = new Payload(Login(DateTime.UtcNow.AddSeconds(-1)));
            Assert.True(past.IsExpired());
            // An expiry already past is reported as expired, not as expiring soon.
            Assert.False(past.ExpiresSoon());
            Assert.False(new Payload(Login(DateTime.UtcNow.AddMinutes(31))).ExpiresSoon());

            // Refreshing moves Expires forward, so the payload is no longer expired.
            past.RefreshExpiration();
            Assert.False(past.IsExpired());
        }
    }
}
