using System;
using TorraVan.POJO;
using TorraVan.IDAO;
using System.Data.SQLite;
using System.Data;
using log4net;
using TorraVan.Utils;

namespace TorraVan.DAO
{
    class CommandToExecuteDAO : ICommandToExecuteDAO
    {

        public void Add(long id, string command, int isep)
        {


            using (SQLiteConnection dbtemp = new SQLiteConnection(DatabaseUtils.ConnectionString, true))
            {

                dbtemp.Open();

                string commandT = string.Format("INSERT INTO COMMANDS_TO_EXECUTE (id, command, isep) VALUES ({0},@0,{1})", id,isep);

                using (SQLiteCommand cmd = dbtemp.CreateCommand())
                {

                    cmd.CommandText = commandT;

                    SQLiteParameter parm = new SQLiteParameter("@0", DbType.AnsiString);
                    parm.Value = command;

                    cmd.Parameters.Add(parm);

                    cmd.ExecuteNonQuery();

                }

            }


        }

        public CommandToExecute GetLast()
        {


            using (SQLiteConnection dbtemp = new SQLiteConnection(DatabaseUtils.ConnectionString, true))
            {


                dbtemp.Open();

                using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM COMMANDS_TO_EXECUTE ORDER BY id ASC LIMIT 1", dbtemp))
                {

                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {

                        while (reader.Read())
                        {
                            return new CommandToExecute
                            {
                                Id = Convert.ToInt64(reader["id"]),
                                Command = reader["command"] as string,
                                Isep = Convert.ToInt32(reader["isep"])
                            };
                        }

                    }


                }



            }


            return null;
        }

        public void Remove(long id)
        {


            using (SQLiteConnection dbtemp = new SQLiteConnection(DatabaseUtils.ConnectionString, true))
            {


                dbtemp.Open();

                string command = "DELETE FROM COMMANDS_TO_EXECUTE WHERE id=" + id;

                using (SQLiteCommand cmd = new SQLiteCommand(command, dbtemp))
                {


                    cmd.ExecuteNonQuery();


                }



            }


        }

    }
}
