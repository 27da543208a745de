/*
 * Finds report resolvers by report name. At type initialization it scans this assembly for
 * concrete IReportResolver types and compiles a constructor delegate for each, keyed by class name
 * ignoring case. GetResolver appends the Resolver suffix to a report name and returns either a
 * fresh instance or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public static class ReportResolverUtility
    {
        #region Constants

        private const string ResolverLookupKeySuffix = "Resolver";

        #endregion

        #region Readonly Fields

        private static readonly IDictionary<string, Func<IReportResolver>> ResolverLookup;

        #endregion

        #region Constructors

        static ReportResolverUtility()
        {
            var iReportResolverType = typeof(IReportResolver);
            // A resolver without a public parameterless constructor makes GetConstructor return
            // null, so Expression.New throws and the type initializer fails. Two class names
            // differing only by case also make ToDictionary fail.
            ResolverLookup =
                Assembly.GetExecutingAssembly()
                        .GetTypes()
                        .Where(t => iReportResolverType.IsAssignableFrom(t) && !t.IsInterface && !t.IsAbstract)
                        .ToDictionary(t => t.Name, t =>
                                                   Expression.Lambda<Func<IReportResolver>>(Expression.New(t.GetConstructor(Type.EmptyTypes)),
                                                                                            new ParameterExpression[0])
                                                             .Compile(),
                                      StringComparer.InvariantCultureIgnoreCase);
        }

        #endregion

        #region Methods

        public static IReportResolver GetResolver(string name)
        {
            var searchKey = name + ResolverLookupKeySuffix;
            // Example: "salescomparison" becomes "salescomparisonResolver", which matches
            // SalesComparisonResolver ignoring case; each call builds a new instance.
            return ResolverLookup.ContainsKey(searchKey) ? ResolverLookup[searchKey]() : null;
        }

        public static Dictionary<string, string> ConvertParameters(IDictionary<string, string> values)
        {
            // The copy uses the default case-sensitive comparer, whatever comparer the source
            // used.
            return values == null ? new Dictionary<string, string>() : values.ToDictionary(val => val.Key, val => val.Value);
        }

        #endregion
    }
}
