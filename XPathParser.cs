/*
 * Splits a filter expression back into its parts with regular expressions that mirror what
 * XPathBuilderControl.BuildExpression writes: the first project clause, the first change-type
 * clause and every bracketed row clause, in order. Text not in that form gives empty strings or no
 * rows rather than an error. Parse runs the same reading on a Subscription's condition string.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.TeamFoundation.Server;

/// <summary>
/// Reads a filter expression that XPathBuilderControl wrote back into its project, change type and
/// rows of conditions, and gives the row that a grid shows for a subscription.
/// </summary>
public class XPathParser
{
    public const string ProjectPath = "PortfolioProject";
    public const string ChangeTypePath = "ChangeType";
    public const string WorkItemTypePath = "CoreFields/StringFields/Field[ReferenceName='System.WorkItemType']/NewValue";
    public const string FieldPathFormat = "CoreFields/StringFields/Field[ReferenceName='{0}']/{1}";

    /// <summary>
    /// A single-quoted string in which '' stands for one quote; the group keeps the doubled quotes
    /// and Unquote halves them, so 'it''s' yields it's.
    /// </summary>
    private const string Value = @"'((?:[^']|'')*)'";
    private static readonly Regex ProjectRegex = new Regex("\"" + ProjectPath + "\"\\s*=\\s*" + Value);
    private static readonly Regex ChangeTypeRegex = new Regex("\"" + ChangeTypePath + "\"\\s*=\\s*" + Value);
    /// <summary>
    /// Groups: 1 the optional AND/OR, 2 the type, 3 the field reference name (no quotes allowed), 4
    /// NewValue or OldValue, 5 the operator, 6 the value. Two-character operators come first in the
    /// alternation so that &lt;= is not read as &lt;.
    /// </summary>
    private static readonly Regex RowRegex = new Regex(@"(?:\b(AND|OR)\s*)?\(\s*""" + Regex.Escape(WorkItemTypePath) + @"""\s*=\s*" + Value
        + @"\s+AND\s+""CoreFields/StringFields/Field\[ReferenceName='([^']*)'\]/(NewValue|OldValue)""\s*(<>|<=|>=|=|<|>)\s*" + Value + @"\s*\)");

    [Serializable]
    public class Condition
    {
        public string LogicalOperator { get; set; }
        public string WorkItemType { get; set; }
        public string Field { get; set; }
        public string ConditionType { get; set; }
        public string Operator { get; set; }
        public string Value { get; set; }
    }

    public class ParsedSubscription
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Project { get; set; }
        public string WorkitemType { get; set; }
        public string Addressees { get; set; }
    }

    private readonly string project;
    private readonly string changeType;
    private readonly List<Condition> conditions = new List<Condition>();

    public XPathParser(string expression)
    {
        expression = expression ?? string.Empty;
        Match match = ProjectRegex.Match(expression);
        project = match.Success ? Unquote(match.Groups[1].Value) : string.Empty;
        match = ChangeTypeRegex.Match(expression);
        changeType = match.Success ? Unquote(match.Groups[1].Value) : string.Empty;
        foreach (Match row in RowRegex.Matches(expression))
        {
            Condition condition = new Condition();
            // The first row, with no connector before it, gets AND.
            condition.LogicalOperator = row.Groups[1].Success ? row.Groups[1].Value : "AND";
            condition.WorkItemType = Unquote(row.Groups[2].Value);
            condition.Field = row.Groups[3].Value;
            condition.ConditionType = row.Groups[4].Value;
            condition.Operator = row.Groups[5].Value;
            condition.Value = Unquote(row.Groups[6].Value);
            conditions.Add(condition);
        }
    }

    public string Project
    {
        get { return project; }
    }

    public string ChangeType
    {
        get { return changeType; }
    }

    public List<Condition> Conditions
    {
        get { return conditions; }
    }

    /// <summary>
    /// The grid row of a subscription: its title is the classification it carries.
    /// </summary>
    public static ParsedSubscription Parse(Subscription subscription)
    {
        XPathParser parser = new XPathParser(subscription.ConditionString);
        List<string> types = new List<string>();
        // Types are listed once each, in order of first appearance: rows for Bug, Task and Bug
        // give "Bug, Task".
        foreach (Condition condition in parser.Conditions)
        {
            if (!types.Contains(condition.WorkItemType))
                types.Add(condition.WorkItemType);
        }
        ParsedSubscription parsed = new ParsedSubscription();
        parsed.Id = subscription.ID;
        parsed.Title = subscription.Classification;
        parsed.Project = parser.Project;
        parsed.WorkitemType = string.Join(", ", types.ToArray());
        parsed.Addressees = subscription.DeliveryPreference == null ? string.Empty : subscription.DeliveryPreference.Address;
        return parsed;
    }

    public static string Quote(string value)
    {
        // Null is written as ''; it's becomes 'it''s', which the Value pattern reads back.
        return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
    }

    private static string Unquote(string value)
    {
        return value.Replace("''", "'");
    }
}
