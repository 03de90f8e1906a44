/*
 * Defines the user record and the data access for the Users table in SQLite, with Dapper mapping
 * rows to User objects and binding parameters. Authenticate opens its own connection from
 * Helper.GetConnectionString, while the instance methods share the inherited Con connection and
 * close it in a finally block after each call. Passwords pass through Cipher.Encrypt before they
 * are written or compared. Write methods report failures through the Error, ErrorMessage and
 * ErrorInfo fields of the returned result instead of throwing.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Dapper;

namespace Sefer_Pro
{
  /// <summary>
  /// Property names match the Users column names, which is how Dapper fills them from SELECT *.
  /// Password holds the encrypted form as stored.
  /// </summary>
  public class User
  {
    public Int32 ID { get; set; }
    public string Username { get; set; }
    public string NameSurname { get; set; }
    public string Password { get; set; }
    public string EMail { get; set; }
    public bool Active { get; set; }

    public string Roles { get; set; }
  }
  class UserController : Connection
  {
    /// <summary>
    /// Compares the encrypted password with the stored value, so a login matches only if
    /// Cipher.Encrypt gives the same output for the same input. Returns the first matching row, or
    /// null when none matches, and the using block disposes the connection on every path.
    /// </summary>
    public static User Authenticate(string username, string password)
    {
      using (IDbConnection db = new SQLiteConnection(Helper.GetConnectionString()))
      {
        var p = new Dapper.DynamicParameters();
        p.Add("@username", username);
        p.Add("@password", Cipher.Encrypt(password));
        var list = db.Query<User>("SELECT * FROM Users WHERE Username=@username AND Password=@password", p).ToList();


        if (list.Count > 0)
        {
          return list[0];
        }

        return null;
      }
    }
    /// <summary>
    /// Returns all users with the highest ID first. On failure EValue is not set, and the SQL text
    /// is kept in ErrorInfo.
    /// </summary>
    public RV<User> ReadAll()
    {
      RV<User> retVal = new RV<User>();

      string sql = "SELECT * FROM Users ORDER BY ID DESC";

      try
      {
        retVal.EValue = Con.Query<User>(sql).ToList();

        return retVal;
      }
      catch (Exception ex)
      {
        retVal.Error = true;
        retVal.ErrorMessage = ex.ToString();
        retVal.ErrorInfo = sql;
        return retVal;
      }
      finally
      {
        Con.Close();
      }
    }

    /// <summary>
    /// SingleOrDefault returns null when no user has this name and throws if more than one does.
    /// The catch rethrows unchanged, and finally still closes Con.
    /// </summary>
    public User Find(string username)
    {
      try
      {
        return Con.Query<User>("SELECT * From Users WHERE Username = @Username", new { Username = username }).SingleOrDefault();
      }
      catch (Exception)
      {

        throw;
      }
      finally
      {
        Con.Close();
      }
    }

    /// <summary>
    /// Exec catches database errors itself, so this catch only sees exceptions raised earlier, such
    /// as from Cipher.Encrypt. Both paths record a code point on the result.
    /// </summary>
    public RV<int> UpdatePassword(string ID, string password)
    {
      try
      {
        var p = new Dapper.DynamicParameters();
        p.Add("@ID", ID);
        p.Add("@Password", Cipher.Encrypt(password));
        RV<int> retVal = Exec("UPDATE Users SET Password=@Password WHERE ID=@ID", p);
        retVal.AddCodePoint();
        return retVal;
      }
      catch (Exception ex)
      {
        RV<int> retVal = new RV<int>();
        retVal.AddCodePoint();
        retVal.Error = true;
        retVal.ErrorMessage = ex.ToString();
        return retVal;
      }
    }

    public RV<int> Update(User u)
    {
      return Exec("UPDATE Users SET NameSurname = @NameSurname, Username=@Username, EMail=@EMail, Roles=@Roles WHERE ID = @ID", u);
    }

    /// <summary>
    /// Inserts a row with fixed name, username and Password values, with Active set to true.
    /// </summary>
    public RV<int> Insert()
    {
      string sql = "INSERT INTO Users (NameSurname, Username,Password, Active) VALUES(?,?,?,?)";
      var p = new Dapper.DynamicParameters();
      p.Add("@NameSurname", "X");
      p.Add("@Username", "x");
      p.Add("@Password", "mEIulnLbUHpoSi3v9/SNaW==");
      p.Add("@Active", true);
      return Exec(sql, p);
    }
    /// <summary>
    /// Stores only the name, the username and Active; Password, EMail and Roles are not written.
    /// </summary>
    public RV<int> Insert(User u)
    {
      string sql = "INSERT INTO Users (NameSurname, Username, Active) VALUES(?,?,?)";
      var p = new Dapper.DynamicParameters();
      p.Add("@NameSurname", u.NameSurname);
      p.Add("@Username", u.Username);
      p.Add("@Active", u.Active);
      return Exec(sql, p);
    }
    /// <summary>
    /// Returns the number of rows deleted, 0 when no ID matches, or -1 after printing the exception
    /// to the console.
    /// </summary>
    public int DeleteUserById(string userID)
    {
      try
      {
        string sql = "DELETE FROM Users WHERE ID=@ID";
        var p = new Dapper.DynamicParameters();
        p.Add("@ID", userID);
        return Con.Execute(sql, p);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.ToString());
        return -1;
      }
      finally
      {
        Con.Close();
      }
    }
    /// <summary>
    /// Value is the affected row count from Dapper's Execute. On failure Error is set and the SQL
    /// is kept in ErrorInfo, and Con is closed either way.
    /// </summary>
    public RV<int> Exec(string sql, Dapper.DynamicParameters p)
    {
      RV<int> retVal = new RV<int>();
      try
      {

        retVal.Error = false;
        retVal.Value = Con.Execute(sql, p);
        return retVal;
      }
      catch (Exception ex)
      {
        retVal.Error = true;
        retVal.ErrorInfo = sql;
        retVal.ErrorMessage = ex.ToString();
        return retVal;
      }
      finally
      {
        Con.Close();
      }
    }
    /// <summary>
    /// Works like the overload above, but the parameters come from the properties of any object
    /// passed in.
    /// </summary>
    public RV<int> Exec(string sql, Object o)
    {
      RV<int> retVal = new RV<int>();
      try
      {

        retVal.Error = false;
        retVal.Value = Con.Execute(sql, o);
        return retVal;
      }
      catch (Exception ex)
      {
        retVal.Error = true;
        retVal.ErrorMessage = ex.ToString();
        return retVal;
      }
      finally
      {
        Con.Close();
      }
    }
  }

}
