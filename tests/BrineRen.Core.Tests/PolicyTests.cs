/*
 * Checks policy evaluation. A statement matches when one of its actions includes the requested
 * action and one of its resources matches the target. Any matching Deny outweighs every Allow,
 * whatever their order, and no match gives Effect.None.
 */
using System.Collections.Generic;
using BrineRen.SelroMex.Authorization;
using BrineRen.SelroMex.Entities;
using Xunit;

namespace BrineRen.Core.Tests
{
    public class PolicyTests
    {
        static readonly BraririaResourceName Company = new BraririaResourceName(Regions.UsWest2, Services.Licensing, "c1", Resources.Licensing.Company, "c1");
        /// <summary>
        /// Region "*" and id "*" let this resource match any licensing user of company c1.
        /// </summary>
        static readonly BraririaResourceName AnyUser = new BraririaResourceName("*", Services.Licensing, "c1", Resources.Licensing.User, "*");
        static readonly BraririaResourceName User = new BraririaResourceName(Regions.UsWest2, Services.Licensing, "c1", Resources.Licensing.User, "u7");

        static Statement Make(Effect effect, string action, BraririaResourceName resource) =>
            new Statement { Effect = effect, Actions = { Action.Parse(action) }, Resources = { resource } };

        [Fact]
        public void PolicyAllowsWildcardActionsAndDenyWins()
        {
            var policy = new Policy(Company, "users", new List<Statement> { Make(Effect.Allow, "licensing:*", AnyUser) })
                .Add(Make(Effect.Deny, "licensing:delete", AnyUser));

            Assert.Equal("c1", policy.Id.CompanyId);
            Assert.Equal(Effect.Allow, policy.Evaluate(Action.Parse("licensing:read"), User));
            Assert.Equal(Effect.Deny, policy.Evaluate(Action.Parse("licensing:delete"), User));
            // No statement covers the authorize service, so the result is None rather than Deny.
            Assert.Equal(Effect.None, policy.Evaluate(Action.Parse("authorize:read"), User));
            // The target is a Company resource, which the user pattern does not match.
            Assert.Equal(Effect.None, policy.Evaluate(Action.Parse("licensing:read"), Company));
        }

        [Fact]
        public void DenyBeatsAnAllowThatComesAfterIt()
        {
            // The bare "read" parses as "*:read"; the later Allow still loses to the earlier Deny.
            var denyFirst = new Policy(Company, new[] { Make(Effect.Deny, "*", AnyUser), Make(Effect.Allow, "read", AnyUser) });

            Assert.Equal(Effect.Deny, denyFirst.Evaluate(Action.Parse("licensing:read"), User));
        }

        [Fact]
        public void ActionWildcardsParseAndMatchOneWay()
        {
            // A missing service or verb defaults to "*".
            Assert.Equal("*:*", Action.Parse("*").ToString());
            Assert.Equal("*:read", Action.Parse("read").ToString());
            // More than two parts do not parse into a service.
            Assert.Null(Action.Parse("a:b:c").Service);
            Assert.True(Action.Parse("*:read").Includes(Action.Parse("licensing:read")));
            // Includes works one way only: a wildcard covers a concrete action, but not the other
            // way round.
            Assert.False(Action.Parse("licensing:read").Includes(Action.Parse("*:read")));
            Assert.False(new[] { Action.Parse("licensing:read") }.Includes(Action.Parse("licensing:write")));
        }
    }
}
