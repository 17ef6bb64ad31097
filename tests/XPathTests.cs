/*
 * Checks that XPathBuilderControl.BuildExpression and XPathParser agree. Rows built into an
 * expression parse back with all six parts intact, a row with an empty value is reported and
 * dropped, and an empty project gives no expression. Row fills one XPathParser.Condition from its
 * six arguments.
 */
using System.Collections.Generic;
using Xunit;

public class XPathTests
{
    private static XPathParser.Condition Row(string logical, string type, string field, string conditionType, string op, string value)
    {
        XPathParser.Condition row = new XPathParser.Condition();
        row.LogicalOperator = logical;
        row.WorkItemType = type;
        row.Field = field;
        row.ConditionType = conditionType;
        row.Operator = op;
        row.Value = value;
        return row;
    }

    [Fact]
    public void RowsBuiltIntoAnExpressionReadBackTheSame()
    {
        List<XPathParser.Condition> rows = new List<XPathParser.Condition>();
        rows.Add(Row("AND", "Bug", "System.State", "NewValue", "=", "Active"));
        // OR, OldValue, "<>" and an apostrophe in the value make the round trip cover quoting and
        // the non-first choices.
        rows.Add(Row("OR", "Task", "System.Title", "OldValue", "<>", "it's done"));
        List<string> errors = new List<string>();
        string human;

        string expression = XPathBuilderControl.BuildExpression("Alpha", "Change", rows, errors, out human);
        XPathParser parser = new XPathParser(expression);

        Assert.Empty(errors);
        Assert.Equal("Alpha", parser.Project);
        Assert.Equal("Change", parser.ChangeType);
        Assert.Equal(2, parser.Conditions.Count);
        for (int i = 0; i < rows.Count; i++)
        {
            // All six parts of each row must match the parsed condition at the same index.
            Assert.Equal(new[] { rows[i].LogicalOperator, rows[i].WorkItemType, rows[i].Field, rows[i].ConditionType, rows[i].Operator, rows[i].Value },
                new[] { parser.Conditions[i].LogicalOperator, parser.Conditions[i].WorkItemType, parser.Conditions[i].Field, parser.Conditions[i].ConditionType, parser.Conditions[i].Operator, parser.Conditions[i].Value });
        }
    }

    [Fact]
    public void ARowWithoutAValueIsReportedAndLeftOut()
    {
        List<XPathParser.Condition> rows = new List<XPathParser.Condition>();
        rows.Add(Row("AND", "Bug", "System.State", "NewValue", "=", ""));
        rows.Add(Row("AND", "Bug", "System.Title", "NewValue", "=", "Crash"));
        List<string> errors = new List<string>();
        string human;

        // An empty change type still yields an expression that parses.
        XPathParser parser = new XPathParser(XPathBuilderControl.BuildExpression("Alpha", "", rows, errors, out human));

        Assert.Single(errors);
        // Errors number rows from 1, so the first, empty row is "Row 1", and the valid second row
        // is the only condition kept.
        Assert.Contains("Row 1", errors[0]);
        Assert.Equal("System.Title", Assert.Single(parser.Conditions).Field);
    }

    [Fact]
    public void NoExpressionWithoutAProject()
    {
        List<string> errors = new List<string>();
        string human;

        // With no project the result is null and exactly one error is added, even with no rows.
        Assert.Null(XPathBuilderControl.BuildExpression("", "", new List<XPathParser.Condition>(), errors, out human));
        Assert.Single(errors);
    }
}
