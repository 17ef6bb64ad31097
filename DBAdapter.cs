using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Runtime.CompilerServices;

public class DBAdapter
{
    //Db properties
    SqlConnection dbConnection;
    SqlCommand commandCollection;
    SqlConnectionStringBuilder dbConStr = new SqlConnectionStringBuilder();

    //Singleton class: its methods share the connection and command, so they run one at a time
    static DBAdapter instance = new DBAdapter();

    public static DBAdapter Instance
    {
        get
        {
            CreateDatabase();
            return instance;
        }
    }

    private DBAdapter()
    {
        dbConnection = new SqlConnection(ConfigurationManager.ConnectionStrings[StringProtection.StringDecoder.DecodeUtf8("o+MJBn2FXWybdhxRtt0uqSowUhXee4irGLBSrjh5")].ConnectionString);
        commandCollection = new SqlCommand();
        commandCollection.Connection = dbConnection;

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
        commandCollection.CommandText = string.Format(StringProtection.StringDecoder.DecodeUtf8(""), 
            EscapeSql(eventType), EscapeSql(expression), EscapeSql(subscriber), EscapeSql(schedule),
            EscapeSql(deliveryType), EscapeSql(address), EscapeSql(classification), id.ToString());

        try
        {
            dbConnection.Open();
            commandCollection.ExecuteNonQuery();
            dbConnection.Close();
        }
        catch (Exception ex)
        {
            dbConnection.Close();
            throw new Exception(ex.Message, ex);
        }
    }

    /// <summary>
    /// email group maintenance
    /// </summary>
    /// <param name="subGroups"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public SubscriptionEmailGroup AddSubscriptionEmailGroup(SubscriptionEmailGroup subGroups)
    {
        SubscriptionEmailGroup subGroup = null;
        commandCollection.CommandText = StringProtection.StringDecoder.DecodeUtf8("");
        commandCollection.Parameters.Clear();
        commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.Int).Value = subGroups.SubscriptionId;
        commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = subGroups.ProjectUserGroups;
        commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = subGroups.WorkitemFields;
        commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = subGroups.Emails;
        commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.DateTime).Value = subGroups.DateCreated;
		commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8("r+8o"), SqlDbType.NVarChar).Value = subGroups.RH;

        try
        {
            dbConnection.Open();
            subGroups.Id = Convert.ToInt32(commandCollection.ExecuteScalar());
            dbConnection.Close();
            subGroup = subGroups;
        }
        catch (Exception ex)
        {
            dbConnection.Close();
        }
        
        return subGroup;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void UpdateSubscriptionEmailGroup(SubscriptionEmailGroup subGroups)
    {
        commandCollection.CommandText = StringProtection.StringDecoder.DecodeUtf8("");
        commandCollection.Parameters.Clear();
		commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8("r+YS"), SqlDbType.Int).Value = subGroups.Id;
        commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.Int).Value = subGroups.SubscriptionId;
        commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = subGroups.ProjectUserGroups;
        commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = subGroups.WorkitemFields;
        commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.NVarChar).Value = subGroups.Emails;
        commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8(""), SqlDbType.DateTime).Value = subGroups.DateCreated;
		commandCollection.Parameters.Add(StringProtection.StringDecoder.DecodeUtf8("r+8o"), SqlDbType.NVarChar).Value = subGroups.RH;

        try
        {
            dbConnection.Open();
            commandCollection.ExecuteNonQuery();
            dbConnection.Close();
		} catch (Exception ex) {
			dbConnection.Close();
			throw new Exception(ex.Message, ex);
		}
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void RemoveSubscriptionEmailGroup(int subscriptionId)
    {
        commandCollection.CommandText = StringProtection.StringDecoder.DecodeUtf8("") + subscriptionId;
        try
        {
            dbConnection.Open();
            commandCollection.ExecuteNonQuery();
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
        SubscriptionEmailGroup subGroup = null;
        commandCollection.CommandText = "SELECT Id, SubscriptionId, ProjectUserGroups, WorkitemFields, Emails, DateCreated, RH FROM SubscriptionEmailGroup WHERE SubscriptionId = @SubscriptionId";
        commandCollection.Parameters.Clear();
        commandCollection.Parameters.Add("@SubscriptionId", SqlDbType.Int).Value = subscriptionId;

        try
        {
            dbConnection.Open();
            using (SqlDataReader reader = commandCollection.ExecuteReader())
            {
                if (reader.Read())
                {
                    subGroup = new SubscriptionEmailGroup(reader.GetInt32(0), reader.GetInt32(1), reader.GetString(2),
                        reader.GetString(3), reader.GetString(4), reader.GetDateTime(5), reader.GetString(6));
                }
            }
            dbConnection.Close();
        }
        catch (Exception ex)
        {
            dbConnection.Close();
        }

        return subGroup;
    }

    /// <summary>
    /// the trial record: the email group with subscription id 0, or null
    /// </summary>
    /// <returns></returns>
    public SubscriptionEmailGroup GetSubs0()
    {
        return GetSubscriptionEmailGroup(0);
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void ReplaceSubscriberSID(int subscriptionID, string sid)
    {
        commandCollection.CommandText = string.Format(StringProtection.StringDecoder.DecodeUtf8(""), EscapeSql(sid), subscriptionID);

        try
        {
            dbConnection.Open();
            commandCollection.ExecuteNonQuery();
            dbConnection.Close();
        }
        catch (Exception ex)
        {
            dbConnection.Close();
            throw new Exception(ex.Message, ex);
        }
    }
    
}
