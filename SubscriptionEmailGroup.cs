/*
 * Holds one email group row as read-write properties: the database Id, the owning SubscriptionId,
 * the group and field lists, the emails, the creation time and RH. DBAdapter builds one with the
 * seven-argument constructor from a query. The six-argument constructors leave Id at 0 until
 * AddSubscriptionEmailGroup assigns it. String fields start empty rather than null.
 */
using System;
using System.Xml.Serialization;

public class SubscriptionEmailGroup
{
    private int _Id;
    public int Id
    {
        get { return _Id; }
        set { _Id = value; }
    }

    private int _SubscriptionId = 0;
    public int SubscriptionId
    {
        get { return _SubscriptionId; }
        set { _SubscriptionId = value; }
    }

    private string _ProjectUserGroups = string.Empty;
    public string ProjectUserGroups
    {
        get { return _ProjectUserGroups; }
        set { _ProjectUserGroups = value; }
    }

    private string _WorkitemFields = string.Empty;
    public string WorkitemFields
    {
        get { return _WorkitemFields; }
        set { _WorkitemFields = value; }
    }

    private string _Emails = string.Empty;
    public string Emails
    {
        get { return _Emails; }
        set { _Emails = value; }
    }

    /// <summary>
    /// Left unset, this is DateTime.MinValue, which lies outside the range SqlDbType.DateTime
    /// accepts, so it must be set before the group is added or updated.
    /// </summary>
    private DateTime _DateCreated;
    public DateTime DateCreated
    {
        get { return _DateCreated; }
        set { _DateCreated = value; }
    }

    private string _RH = string.Empty;
    public string RH
    {
        get { return _RH; }
        set { _RH = value; }
    }


    public SubscriptionEmailGroup()
    {
    }

    public SubscriptionEmailGroup(int subscriptionId, string groups, string fields, string emails, DateTime dateCreated, string rh)
    {
        _SubscriptionId = subscriptionId;
        _ProjectUserGroups = groups;
        _WorkitemFields = fields;
        _Emails = emails;
        _DateCreated = dateCreated;
        _RH = rh;
    }

    public SubscriptionEmailGroup(int id, int subscriptionId, string groups, string fields, string emails, DateTime dateCreated, string rh)
    {
        _Id = id;
        _SubscriptionId = subscriptionId;
        _ProjectUserGroups = groups;
        _WorkitemFields = fields;
        _Emails = emails;
        _DateCreated = dateCreated;
        _RH = rh;
    }

    /// <summary>
    /// Each element is appended with a decoded separator, then commas and spaces are trimmed from
    /// both ends, which also strips such characters from the start of the first element or the end
    /// of the last one. An empty array leaves the field empty, and a null array throws.
    /// </summary>
    public SubscriptionEmailGroup(int subscriptionId, string[] groups, string[] fields, string emails, DateTime dateCreated, string rh)
    {
        _SubscriptionId = subscriptionId;
        foreach (string s in groups)
        {
            ProjectUserGroups += s + StringProtection.StringDecoder.DecodeUtf8("yxU=");
        }

        if (!string.IsNullOrEmpty(ProjectUserGroups))
            _ProjectUserGroups = _ProjectUserGroups.Trim(new char[] { ',', ' ' });

        foreach (string s in fields)
        {
            _WorkitemFields = _WorkitemFields + s + StringProtection.StringDecoder.DecodeUtf8("yxU=");
        }

        if (!string.IsNullOrEmpty(_WorkitemFields))
            _WorkitemFields = _WorkitemFields.Trim(new char[] { ',', ' ' });

        _Emails = emails;
        _DateCreated = dateCreated;
        _RH = rh;
    }
}
