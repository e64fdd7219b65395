/*
 * Wraps one MySQL connection to a service database. The constructor builds the connection from
 * fixed settings, and OpenConnection must be called before the insert and update methods. Those
 * methods run parameterized commands and report MySQL errors as return values instead of throwing.
 * The DataTable methods read sent-SMS history and action records through data adapters. Every
 * method uses the single connection field, and a MySqlConnection runs one command at a time, so
 * calls on one instance should not overlap.
 */
using System;
using System.Linq;

using System.Data;

namespace ProgramSerwis
{
    class mySql
    {

        /// <summary>
        /// Shared by every query and command. It is created once in Initialize and never replaced,
        /// so its open state carries over between calls.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlConnection connection;
        private String server;
        private String database;
        private String uid;
        private String password;
        private String port;

        private String SQLzapytanie = String.Empty;

        //Constructor
        public mySql()
        {
            // Only builds the connection object; nothing reaches the server until OpenConnection
            // or an adapter Fill.
            Initialize();
        }

        //Initialize values
        private void Initialize()
        {
            server = "mysql-host.example";
            port = "24306";
            database = "serwis";
            uid = "app_user";
            password = "<password>";
            String connectionString;
            // Concatenates the settings into the semicolon-separated key=value form that
            // MySqlConnection parses.
            connectionString = "Server=" + server + ";" + "Port=" + port + ";" + "Database=" + database + ";" + "Uid=" + uid + ";" +
            "Pwd=" + password + ";";

            connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
        }

        //open connection to database
        public int OpenConnection()
        {
            // Returns 0 on success, otherwise the MySQL error number plus one, so an error
            // numbered 0 still differs from success; for example, error 1045 returns 1046.
            // Exceptions other than MySqlException, such as opening an already open connection,
            // are not caught.
            try
            {
                connection.Open();
                return 0;
            }
            catch (MySql.Data.MySqlClient.MySqlException ex)
            {
                return ex.Number + 1;
            }
        }  

        /// <summary>
        /// Returns every SMS sent for the given registration number, newest first. The left join
        /// keeps sent messages that have no matching received row, with the sms_od_ columns null in
        /// those rows.
        /// </summary>
        public DataTable TabelaHistoriaSms(String numerSeryjny)
        {

            DataSet ds = new DataSet();
            DataTable tabela = new DataTable();

            MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter("select sms_wy_nr_rej, sms_wy_data, sms_od_data,sms_wy_tel, sms_wy_imsi, sms_wy_typ,sms_wy_polska, sms_wy_europa, sms_od_tresc from sms_wyslane left join sms_odebrane on sms_wy_gid = sms_od_gid where sms_wy_nr_rej = @numerSeryjny order by sms_wy_data DESC ", connection);
            adapter.SelectCommand.Parameters.AddWithValue("@numerSeryjny", numerSeryjny);


            ds.Reset();
            // Fill opens the connection if it is closed and closes it again afterwards, so this
            // works without OpenConnection. The single select yields one table, read at index 0.
            adapter.Fill(ds);
            tabela = ds.Tables[0];

            return tabela;
        }

        /// <summary>
        /// Inserts one sent-SMS row, with every value passed as a string for the server to convert.
        /// It needs an already opened connection, since ExecuteNonQuery on a closed one throws an
        /// InvalidOperationException that is not caught. It returns 0, or the MySQL error number
        /// plus one, like OpenConnection.
        /// </summary>
        public int WpiszSmsDotabeli(String gid, String data, String telefon, String tresc, String typ, String imsi, String nr_rej, String czasPolska, String czasEuropa, String user)
        {
            MySql.Data.MySqlClient.MySqlCommand commandDatabase;



            commandDatabase = 
                new MySql.Data.MySqlClient.MySqlCommand("insert into sms_wyslane (sms_wy_gid, sms_wy_data, sms_wy_tel, " +
                    "sms_wy_tresc, sms_wy_typ, sms_wy_imsi, sms_wy_nr_rej, sms_wy_polska, sms_wy_europa, sms_wy_user) " +
                    "VALUES (@gid, @data, @telefon, @tresc, @typ, @imsi, @nr_rej" +
                    ", @czasPolska, @czasEuropa, @user) ", connection);
            commandDatabase.Parameters.AddWithValue("@gid", gid);
            commandDatabase.Parameters.AddWithValue("@data", data);
            commandDatabase.Parameters.AddWithValue("@telefon", telefon);
            commandDatabase.Parameters.AddWithValue("@tresc", tresc);
            commandDatabase.Parameters.AddWithValue("@typ", typ);
            commandDatabase.Parameters.AddWithValue("@imsi", imsi);
            commandDatabase.Parameters.AddWithValue("@nr_rej", nr_rej);
            commandDatabase.Parameters.AddWithValue("@czasPolska", czasPolska);
            commandDatabase.Parameters.AddWithValue("@czasEuropa", czasEuropa);
            commandDatabase.Parameters.AddWithValue("@user", user);
                    

            try
            {
                commandDatabase.ExecuteNonQuery();
                
            }
            catch (MySql.Data.MySqlClient.MySqlException ex)
            {
                return ex.Number + 1;
            }

            return 0;

        }

        /// <summary>
        /// Inserts an action row linked to an SMS through gid. It returns null when MySQL reports
        /// an error and a non-null string when the insert succeeds, so callers can test the result
        /// against null. It also needs an open connection.
        /// </summary>
        public String WpiszAkcjaDoTabeli(String nr_rej, String typ_akcji, String imsi, String data_start, String status, String user, String gid)
        {
            MySql.Data.MySqlClient.MySqlCommand commandDatabase;

            commandDatabase =
                new MySql.Data.MySqlClient.MySqlCommand("insert into akcja (ak_nr_ser_rej, ak_typ_akcji, ak_imsi, ak_data_start, ak_status, ak_user, ak_sms_gid)" +
                " VALUE (@nr_rej, @typ_akcji, @imsi, @data_start, @status, @user, @gid)", connection);
            commandDatabase.Parameters.AddWithValue("@nr_rej", nr_rej);
            commandDatabase.Parameters.AddWithValue("@typ_akcji", typ_akcji);
            commandDatabase.Parameters.AddWithValue("@imsi", imsi);
            commandDatabase.Parameters.AddWithValue("@data_start", data_start);
            commandDatabase.Parameters.AddWithValue("@status", status);
            commandDatabase.Parameters.AddWithValue("@user", user);
            commandDatabase.Parameters.AddWithValue("@gid", gid);

            try
            {
                commandDatabase.ExecuteNonQuery();

            }
            catch (MySql.Data.MySqlClient.MySqlException)
            {
                return null;
            }

            return "insert into akcja (ak_nr_ser_rej, ak_typ_akcji, ak_imsi, ak_data_start, ak_status, ak_user, ak_sms_gid)" +
                " VALUSE (" + nr_rej + ", " + typ_akcji + ", " + imsi + ", '" + data_start + "', " + status + ", '" + user + "', " + gid + ")";

        }

        public String _Test
        {
            get { return SQLzapytanie; }
        }

        public DataTable TabelaAkcje()
        {

            DataSet ds = new DataSet();
            DataTable tabela = new DataTable();

            // This is an inner join, so actions whose ak_sms_gid matches no sent SMS are left out,
            // unlike the filtered overload, which uses left joins and also brings in the received
            // reply text.
            MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter("select ak_idx, ak_nr_ser_rej, ak_typ_akcji, ak_data_start, ak_data_koniec, ak_status, ak_user, ak_user_zamknieta, ak_data_zamknieta, sms_wy_polska, sms_wy_europa, sms_wy_tresc from akcja join sms_wyslane on sms_wy_gid = ak_sms_gid ", connection);


            ds.Reset();
            adapter.Fill(ds);
            tabela = ds.Tables[0];

            return tabela;
        }

        public DataTable TabelaAkcje(string dataOd, string dataDo, string status)
        {

            DataSet ds = new DataSet();
            DataTable tabela = new DataTable();

            MySql.Data.MySqlClient.MySqlDataAdapter adapter;

            // An empty dataOd drops the date filter entirely and ignores dataDo. A null dataOd
            // throws a NullReferenceException here.
            if (dataOd.Length == 0)
            {
                adapter = new MySql.Data.MySqlClient.MySqlDataAdapter("select ak_idx, ak_nr_ser_rej, ak_typ_akcji, ak_data_start, ak_data_koniec, ak_status, ak_user, ak_user_zamknieta, ak_data_zamknieta, sms_wy_polska, sms_wy_europa, sms_wy_tresc, sms_od_tresc from akcja left join sms_wyslane on sms_wy_gid = ak_sms_gid left join sms_odebrane on sms_od_gid = ak_sms_gid where " + status, connection);
            }
            else
            {
                // Both bounds are strict, so an action starting exactly at dataOd or dataDo is
                // excluded. The strings are compared against ak_data_start as the server converts
                // them.
                adapter = new MySql.Data.MySqlClient.MySqlDataAdapter("select ak_idx, ak_nr_ser_rej, ak_typ_akcji, ak_data_start, ak_data_koniec, ak_status, ak_user, ak_user_zamknieta, ak_data_zamknieta, sms_wy_polska, sms_wy_europa, sms_wy_tresc, sms_od_tresc from akcja left join sms_wyslane on sms_wy_gid = ak_sms_gid left join sms_odebrane on sms_od_gid = ak_sms_gid where " + status + " and ak_data_start < @dataDo and ak_data_start > @dataOd", connection);
                adapter.SelectCommand.Parameters.AddWithValue("@dataDo", dataDo);
                adapter.SelectCommand.Parameters.AddWithValue("@dataOd", dataOd);
            }
            

            ds.Reset();
            adapter.Fill(ds);
            tabela = ds.Tables[0];

            return tabela;
        }

        public String SqlTest(string dataOd, string dataDo, string status)
        {
            String sql = String.Empty;

            sql = "select ak_idx, ak_nr_ser_rej, ak_typ_akcji, ak_data_start, ak_data_koniec, ak_status, ak_user, ak_user_zamknieta, ak_data_zamknieta, sms_wy_polska, sms_wy_europa, sms_wy_tresc from akcja left join sms_wyslane on sms_wy_gid = ak_sms_gid  where " + status + " and ak_data_start < '" + dataDo + "' and ak_data_start > '" + dataOd + "'";

            return sql;
        }

        /// <summary>
        /// Sets an action's status and stamps the closing user and the current local time,
        /// formatted as yyyy-MM-dd HH:mm:ss. An ak_idx that matches no row changes nothing and
        /// still returns 0, because the affected-row count is not checked. MySQL errors return the
        /// error number plus one.
        /// </summary>
        public int UpdateTabelaAkcja(String ak_idx, String user, String status)
        {

            MySql.Data.MySqlClient.MySqlCommand commandDatabase;

            commandDatabase = new MySql.Data.MySqlClient.MySqlCommand("update akcja set ak_status = @status" + 
                ", ak_data_zamknieta = @data_zamknieta" +
                ", ak_user_zamknieta = @user where ak_idx = @ak_idx ", connection);
            commandDatabase.Parameters.AddWithValue("@status", status);
            commandDatabase.Parameters.AddWithValue("@data_zamknieta", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            commandDatabase.Parameters.AddWithValue("@user", user);
            commandDatabase.Parameters.AddWithValue("@ak_idx", ak_idx);

            try
            {
                commandDatabase.ExecuteNonQuery();

            }
            catch (MySql.Data.MySqlClient.MySqlException ex)
            {
                return ex.Number + 1;
            }

            return 0;
        }
    }

}
