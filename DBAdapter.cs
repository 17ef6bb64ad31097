/*
 * Keeps one static instance that holds a single SqlConnection and SqlCommand, and uses them to
 * read and write subscription and SubscriptionEmailGroup rows. Every access through Instance first
 * runs CreateDatabase on its own short-lived connection. Each data method sets the shared
 * command's text, and either formats values into it or refills its parameters, then opens the
 * connection, executes and closes it; the methods that touch the command are Synchronized for that
 * reason. On failure the connection is closed, and the void methods rethrow while
 * AddSubscriptionEmailGroup and GetSubscriptionEmailGroup return null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Runtime.CompilerServices;

public class DBAdapter
{
    //Db properties
    SqlConnection dbConnection;
    /// <summary>
    /// Every data method overwrites CommandText, and the parameter-based ones clear and refill
    /// Parameters, so two calls must never use it at the same time.
    /// </summary>
    SqlCommand command;

    //Singleton class: its methods share the connection and command, so they run one at a time
    static DBAdapter instance = new DBAdapter();

    /// <summary>
    /// The static field is built once, but every read of this property also runs CreateDatabase,
    /// which costs an open, execute and close on a separate connection before the same instance is
    /// returned.
    /// </summary>
    public static DBAdapter Instance
    {
        get
        {
            CreateDatabase();
            return instance;
        }
    }

    /// <summary>
    /// The connection string is looked up by a decoded name. If no configuration entry matches, the
    /// indexer yields null and reading ConnectionString throws, which shows up as a type
    /// initialization failure on first use because this runs from the static field initializer.
    /// </summary>
    private DBAdapter()
    {
        dbConnection = new SqlConnection(ConfigurationManager.ConnectionStrings[StringProtection.StringDecoder.DecodeUtf8("o+MJBn2FXWybdhxRtt0uqSowUhXee4irGLBSrjh5")].ConnectionString);
        command = new SqlCommand();
        command.Connection = dbConnection;

        dbConnection.Close();
    }
    /// <summary>
    /// runs the database creation command on the configured connection; errors are ignored
    /// </summary>
    private static void CreateDatabase()
    {
        SqlConnection createDBCon = new SqlConnection(ConfigurationManager.ConnectionStrings[StringProtection.StringDecoder.DecodeUtf8("o+MJBn2FXWybdhxRtt0uqSowUhXee4irGLBSrjh5")].ConnectionString);
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = createDBCon;
        createDBCon.Close();
        cmd.CommandText = StringProtection.StringDecoder.DecodeUtf8("");

        try
        {
            createDBCon.Open();
            cmd.ExecuteNonQuery();
            createDBCon.Close();
        }
        catch (Exception ex)
        {
            createDBCon.Close();
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
    /// becomes it''s; null stays null, which string.Format renders as an empty string.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Subscriptions maintenance
    /// </summary>
    /// <param name="id"></param>
    /// <param name="eventType"></param>
    /// <param name="expression"></param>
    /// <param name="subscriber"></param>
    /// <param name="schedule"></param>
    /// <param name="deliveryType"></param>
    /// <param name="address"></param>
    /// <param name="classification"></param>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void UpdateSubscription(int id, string eventType, string expression, 
        string subscriber, string schedule, string deliveryType, string address, string classification)
    {
        // The seven text values are escaped before formatting, while id is an int and goes in as
        // its decimal text without quoting.
        command.CommandText = string.Format(StringProtection.StringDecoder.DecodeUtf8(""), 
            EscapeSql(eventType), EscapeSql(expression), EscapeSql(subscriber), EscapeSql(schedule),
            EscapeSql(deliveryType), EscapeSql(address), EscapeSql(classification), id.ToString());

        try
        {
            dbConnection.Open();
            command.ExecuteNonQuery();
            dbConnection.Close();
        }
        catch (Exception ex)
        {
            // Closing before rethrowing keeps the shared connection reusable, since Open on an
            // already open connection throws. The new exception keeps the original message and
            // holds the original as InnerException.
            dbConnection.Close();
            throw new Exception(ex.Message, ex);
        }
    }

    /// <summary>
    /// email group maintenance
    /// </summary>
    /// <param name="group"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public SubscriptionEmailGroup AddSubscriptionEmailGroup(SubscriptionEmailGroup group)
    {
        SubscriptionEmailGroup added = null;
        command.CommandText = StringProtection.StringDecoder.DecodeUtf8("");
        // Because the command is shared, parameters left by an earlier call are removed before
        // this call's set is added.
        command.Parameters.Clear();
        command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.Int).Value = group.SubscriptionId;
        command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = group.ProjectUserGroups;
        command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = group.WorkitemFields;
        command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = group.Emails;
        command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.DateTime).Value = group.DateCreated;
		command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8("r+8o"), SqlDbType.NVarChar).Value = group.RH;

        try
        {
            dbConnection.Open();
            // The first column of the first row becomes the new Id, and the same object is
            // returned. A null result converts to 0, while DBNull or any database error falls into
            // the catch, which leaves the result null.
            group.Id = Convert.ToInt32(command.ExecuteScalar());
            dbConnection.Close();
            added = group;
        }
        catch (Exception ex)
        {
            dbConnection.Close();
        }
        
        return added;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void UpdateSubscriptionEmailGroup(SubscriptionEmailGroup group)
    {
        command.CommandText = StringProtection.StringDecoder.DecodeUtf8("");
        command.Parameters.Clear();
		command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8("r+YS"), SqlDbType.Int).Value = group.Id;
        command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.Int).Value = group.SubscriptionId;
        command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = group.ProjectUserGroups;
        command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = group.WorkitemFields;
        command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = group.Emails;
        command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.DateTime).Value = group.DateCreated;
		command.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8("r+8o"), SqlDbType.NVarChar).Value = group.RH;

        try
        {
            dbConnection.Open();
            command.ExecuteNonQuery();
            dbConnection.Close();
		} catch (Exception ex) {
			dbConnection.Close();
			throw new Exception(ex.Message, ex);
		}
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void RemoveSubscriptionEmailGroup(int subscriptionId)
    {
        // The int id is appended to the decoded text, so it needs no escaping.
        command.CommandText = StringProtection.StringDecoder.DecodeUtf8("") + subscriptionId;
        try
        {
            dbConnection.Open();
            command.ExecuteNonQuery();
            dbConnection.Close();
        }
        catch (Exception ex)
        {
            dbConnection.Close();
            throw new Exception(ex.Message, ex);
        }
    }

    /// <summary>
    /// the email group of a subscription, or null when there is none
    /// </summary>
    /// <param name="subscriptionId"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public SubscriptionEmailGroup GetSubscriptionEmailGroup(int subscriptionId)
    {
        SubscriptionEmailGroup group = null;
        command.CommandText = "SELECT Id, SubscriptionId, ProjectUserGroups, WorkitemFields, Emails, DateCreated, RH FROM SubscriptionEmailGroup WHERE SubscriptionId = @SubscriptionId";
        command.Parameters.Clear();
        command.Parameters.Add("@SubscriptionId", SqlDbType.Int).Value = subscriptionId;

        try
        {
            dbConnection.Open();
            using (SqlDataReader reader = command.ExecuteReader())
            {
                // Only the first row is read, and the ordinals follow the SELECT column order. A
                // NULL in any column makes its typed getter throw, so the method returns null both
                // when no row exists and on any error.
                if (reader.Read())
                {
                    group = new SubscriptionEmailGroup(reader.GetInt32(0), reader.GetInt32(1), reader.GetString(2),
                        reader.GetString(3), reader.GetString(4), reader.GetDateTime(5), reader.GetString(6));
                }
            }
            dbConnection.Close();
        }
        catch (Exception ex)
        {
            dbConnection.Close();
        }

        return group;
    }

    /// <summary>
    /// the trial record: the email group with subscription id 0, or null
    /// </summary>
    /// <returns></returns>
    public SubscriptionEmailGroup GetSubs0()
    {
        // This method is not Synchronized itself; the lock is taken inside
        // GetSubscriptionEmailGroup.
        return GetSubscriptionEmailGroup(0);
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void ReplaceSubscriberSID(int subscriptionID, string sid)
    {
        // The sid is escaped for quoting and the id is an int, so both are formatted straight into
        // the text.
        command.CommandText = string.Format(StringProtection.StringDecoder.DecodeUtf8(""), EscapeSql(sid), subscriptionID);

        try
        {
            dbConnection.Open();
            command.ExecuteNonQuery();
            dbConnection.Close();
        }
        catch (Exception ex)
        {
            dbConnection.Close();
            throw new Exception(ex.Message, ex);
        }
    }
    
}
