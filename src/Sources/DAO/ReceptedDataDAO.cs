using System;
using System.Collections.Generic;
using TorraVan.POJO;
using TorraVan.IDAO;
using System.Data.SQLite;
using log4net;
using TorraVan.Utils;

namespace TorraVan.DAO
{
    class ReceptedDataDAO : IReceptedDataDAO
    {


        public void Add(long id, string receptedData)
        {

             using (SQLiteConnection dbtemp = new SQLiteConnection(DatabaseUtils.ConnectionString, true))
             {

                 dbtemp.Open();

                 string command = "INSERT INTO RECEPTED_DATA (id, event) VALUES (" + id + ",@0)";

                 using (SQLiteCommand cmd = new SQLiteCommand(command, dbtemp))
                 {

                     cmd.Parameters.AddWithValue("@0", receptedData ?? string.Empty);

                     cmd.ExecuteNonQuery();

                 }

             }


        }

        public IList<ReceptedData> Get()
        {

            List<ReceptedData> lstResult = new List<ReceptedData>();


            using (SQLiteConnection dbtemp = new SQLiteConnection(DatabaseUtils.ConnectionString, true))
            {

                dbtemp.Open();

                using (SQLiteCommand cmdSelect = new SQLiteCommand("SELECT * FROM RECEPTED_DATA ORDER BY id ASC LIMIT 50", dbtemp))
                {

                    using (SQLiteDataReader reader = cmdSelect.ExecuteReader())
                    {


                        while (reader.Read())
                        {
                            ReceptedData item = new ReceptedData();

                            item.Id = Convert.ToInt64(reader["id"]);
                            item.Data = reader["event"] as string;

                            lstResult.Add(item);

                        }

                    }

                }

            }


            return lstResult;
        }

        public void Remove(long id)
        {


            using (SQLiteConnection dbtemp = new SQLiteConnection(DatabaseUtils.ConnectionString, true))
            {

                dbtemp.Open();

                string command = "DELETE FROM RECEPTED_DATA WHERE id=" + id;

                using (SQLiteCommand cmd = new SQLiteCommand(command, dbtemp))
                {

                    cmd.ExecuteNonQuery();

                }

            }


        }
    }
}
