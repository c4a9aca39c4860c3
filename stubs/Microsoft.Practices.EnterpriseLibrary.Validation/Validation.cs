// Stand-in for the Enterprise Library Validation Application Block (Microsoft.Practices.EnterpriseLibrary.Validation),
// which no package registry serves. Only the members the project calls, written from its callers: Validate(target)
// and Validate(target, ruleset) on entities, then IsValid and the Message of each result.
// The rules are the validation attributes the target's type carries (System.ComponentModel.DataAnnotations
// ValidationAttribute on the type, its properties and fields). Attributes belong to the default rule set, unless they
// expose a string property "Ruleset", which names the rule set they belong to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DA = System.ComponentModel.DataAnnotations;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public static class Validation
    {
        /// <summary>Validates target against the rules of the given rule sets (the default rule set when none is given).</summary>
        public static ValidationResults Validate<T>(T target, params string[] rulesets)
        {
            if (target == null) throw new ArgumentNullException("target");
            var sets = rulesets == null || rulesets.Length == 0 ? new[] { "" } : rulesets;
            var results = new ValidationResults();
            Type type = target.GetType();

            foreach (var attribute in Rules(type, sets))
                Check(attribute, target, target, null, type.Name, results);

            const BindingFlags Members = BindingFlags.Public | BindingFlags.Instance;
            foreach (var member in type.GetProperties(Members).Cast<MemberInfo>().Concat(type.GetFields(Members)))
            {
                var property = member as PropertyInfo;
                if (property != null && (property.GetIndexParameters().Length > 0 || !property.CanRead)) continue;
                var rules = Rules(member, sets).ToList();
                if (rules.Count == 0) continue;     // read only what has rules (entity navigation properties may load)
                object value = property != null ? property.GetValue(target, null) : ((FieldInfo)member).GetValue(target);
                foreach (var attribute in rules)
                    Check(attribute, value, target, member.Name, member.Name, results);
            }
            return results;
        }

        private static IEnumerable<DA.ValidationAttribute> Rules(MemberInfo member, string[] rulesets)
        {
            return member.GetCustomAttributes(typeof(DA.ValidationAttribute), true).Cast<DA.ValidationAttribute>()
                .Where(a => rulesets.Contains(RulesetOf(a), StringComparer.OrdinalIgnoreCase));
        }

        private static string RulesetOf(DA.ValidationAttribute attribute)
        {
            var property = attribute.GetType().GetProperty("Ruleset", typeof(string));
            return (property != null ? (string)property.GetValue(attribute, null) : null) ?? "";
        }

        private static void Check(DA.ValidationAttribute attribute, object value, object target, string memberName,
                                  string displayName, ValidationResults results)
        {
            var context = new DA.ValidationContext(target, null, null) { MemberName = memberName, DisplayName = displayName };
            var failure = attribute.GetValidationResult(value, context);
            if (failure != DA.ValidationResult.Success)
                results.Add(new ValidationResult(failure.ErrorMessage, memberName));
        }
    }

    /// <summary>The outcome of a validation: valid when it holds no result.</summary>
    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> _results = new List<ValidationResult>();

        public bool IsValid { get { return _results.Count == 0; } }

        internal void Add(ValidationResult result) { _results.Add(result); }

        public IEnumerator<ValidationResult> GetEnumerator() { return _results.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>One failed rule: its message and the member it concerns (Key; null for a rule on the type).</summary>
    public class ValidationResult
    {
        public ValidationResult(string message, string key)
        {
            Message = message;
            Key = key;
        }

        public string Message { get; private set; }

        public string Key { get; private set; }
    }
}
