/*
 * Holds a named list of statements under a generated resource id and decides whether an action on
 * a resource is allowed, denied or matched by nothing. Every constructor builds the id from the
 * us-west-2 region, the authorize service, the given resource name's CompanyId, the policy
 * resource type and a fresh Guid, so each construction gets a new id. Evaluate walks the
 * statements in list order, and Add appends to the same list.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.SelroMex.Entities;

namespace BrineRen.SelroMex.Authorization
{
    public struct Policy
    {
        public BraririaResourceName Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Fixed string with no setter.
        /// </summary>
        public string Version => "2018-05-28";
        /// <summary>
        /// Serialized under the singular name Statement.
        /// </summary>
        [JsonProperty("Statement")]
        public List<Statement> Statements { get; set; }

        public Policy(BraririaResourceName companyUrn) 
        {
            Id = new BraririaResourceName(Regions.UsWest2, Services.Authorize, companyUrn.CompanyId, Resources.Authorize.Policy, Guid.NewGuid().ToString());
            Name = "";
            Statements = new List<Statement>();
        }

        public Policy(BraririaResourceName companyUrn, string name)
        {
            Id = new BraririaResourceName(Regions.UsWest2, Services.Authorize, companyUrn.CompanyId, Resources.Authorize.Policy, Guid.NewGuid().ToString());
            Name = name;
            Statements = new List<Statement>();
        }

        public Policy(BraririaResourceName companyUrn, IEnumerable<Statement> statements)
        {
            Id = new BraririaResourceName(Regions.UsWest2, Services.Authorize, companyUrn.CompanyId, Resources.Authorize.Policy, Guid.NewGuid().ToString());
            Name = "";
            // ToList copies the input into a new list, so later changes to the passed sequence
            // don't reach the policy.
            Statements = statements.ToList();
        }

        public Policy(BraririaResourceName companyUrn, string name, IEnumerable<Statement> statements)
        {
            Id = new BraririaResourceName(Regions.UsWest2, Services.Authorize, companyUrn.CompanyId, Resources.Authorize.Policy, Guid.NewGuid().ToString());
            Name = name;
            Statements = statements.ToList();
        }

        /// <summary>
        /// Deny wins: a statement yielding Deny returns at once. E.g. results [Allow, then Deny
        /// from a Deny statement] give Deny; [nothing from a Deny statement, then Allow] give
        /// Allow; no results give None.
        /// </summary>
        public Effect Evaluate(Action action, BraririaResourceName resource)
        {
            var result = Effect.None;
            foreach (var s in Statements)
            {
                // Once result is Allow, only Deny statements are evaluated, since nothing else can
                // change it.
                if(result==Effect.None || s.Effect == Effect.Deny)
                {
                    // Results other than Allow or Deny leave result unchanged.
                    switch (s.Evaluate(action, resource))
                    {
                        case Effect.Deny:
                            return Effect.Deny;
                        case Effect.Allow:
                            result = Effect.Allow;
                            break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Policy is a struct, so this returns a copy, but the copy shares the same Statements
        /// list, letting calls chain.
        /// </summary>
        public Policy Add(Statement statement)
        {
            Statements.Add(statement);
            return this;
        }
    }
}
