/*
 * Wraps SQLite access for the audition pages: every method goes through Query, which fills a
 * DataTable using the "AB" connection string, and callers set the public id fields before passing
 * the instance in.
 */
using System.Configuration;
using System.Data;
using System.Net.Mail;
using Mono.Data.Sqlite;

public class AuditionBuilderProperty
{
    public int user_id, talent_id, project_id, agent_id;
    DataTable Query(string sql, params object[] p)
    {
        SqliteDataAdapter da = new SqliteDataAdapter(sql, ConfigurationManager.ConnectionStrings["AB"].ConnectionString);
        // Placeholders are positional, so values bind in the order they are passed.
        foreach (object v in p)
            da.SelectCommand.Parameters.AddWithValue(null, v);
        DataTable dt = new DataTable();
        // Fill opens and closes the connection itself; for the insert it runs the statement and
        // yields an empty table.
        da.Fill(dt);
        return dt;
    }
    public DataTable GetProject()
    {
        return Query("select * from project");
    }
    public DataTable GetTalentbyProjectid(int id)
    {
        return Query("select * from talent natural join users where project_id=?", id);
    }
    public DataTable CheckSortlistbyAgent(AuditionBuilderProperty AP)
    {
        return Query("select * from sortlist where talent_id=? and project_id=? and agent_id=?", AP.talent_id, AP.project_id, AP.agent_id);
    }
    public void SortlistedbyAgent(AuditionBuilderProperty AP)
    {
        Query("insert into sortlist values(?,?,?)", AP.talent_id, AP.project_id, AP.agent_id);
    }
    public DataTable GetPhotosbyUserid(AuditionBuilderProperty AP)
    {
        return Query("select * from photo where user_id=?", AP.user_id);
    }
    public DataTable GetProfilebyUserid(AuditionBuilderProperty AP)
    {
        return Query("select * from users where user_id=?", AP.user_id);
    }
    public void SendMail(int logid, int tid, string msg)
    {
        // Mails from the logid user's address to the tid user's address.
        new SmtpClient().Send(Email(logid), Email(tid), "Audition Builder", msg);
    }
    string Email(int id)
    {
        // Throws when no user has this id, because Rows[0] does not exist.
        return Query("select email from users where user_id=?", id).Rows[0][0].ToString();
    }
}
