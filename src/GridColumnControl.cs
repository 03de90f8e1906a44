/*
 * Reads the saved grid layout of Program.User from GRID_COLUMNS. Program.User must be set before
 * either method runs, because both read its ID. Both close the inherited Con when they finish.
 */
using Dapper;
using System;

namespace Sefer_Pro
{
    /// <summary>
    /// The saved trip grid layout of the signed-in user: a JSON list of GridColumn.
    /// </summary>
    class GridColumnControl : Connection
    {
        public bool UserHasColumnData()
        {
            try
            {
                // Counts the user's rows, so several rows still give true.
                return Con.ExecuteScalar<int>("SELECT COUNT(ID) FROM GRID_COLUMNS WHERE UserID=@UserID", new { UserID = Program.User.ID }) > 0;
            }
            finally
            {
                Con.Close();
            }
        }

        public RV<string> GetJSONByUserID()
        {
            RV<string> retVal = new RV<string>();
            string sql = "SELECT JSON FROM GRID_COLUMNS WHERE UserID=@UserID";
            try
            {
                // With no row for the user, Value stays null while Error stays false.
                retVal.Value = Con.ExecuteScalar<string>(sql, new { UserID = Program.User.ID });
                return retVal;
            }
            catch (Exception ex)
            {
                retVal.Error = true;
                retVal.ErrorMessage = ex.ToString();
                // The SQL text travels with the error so the failing query can be shown beside the
                // message.
                retVal.ErrorInfo = sql;
                return retVal;
            }
            finally
            {
                Con.Close();
            }
        }
    }

    public class GridColumn
    {
        public string ColumnName { get; set; }
        public bool Visible { get; set; }
    }
}
