namespace Hanbai.Tests
{
    using AppliTech.WorkFrame;
    using SyveTec;

    // One connection to the database of db/hanbai.sql, made as a program makes it (App.config keys).
    public class DbFixture
    {
        public readonly DataApp App = new DataApp();

        public DbFixture()
        {
            // a database that can't be reached fails here, not in OpenALcl's message box (which waits under Xvfb)
            RDBConnection.GetConnection().Close();
            App.OpenALcl(new FormBase());
        }

        public RDBConnection Connection => App.GetConnection();
    }
}
