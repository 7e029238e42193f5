/*
 * Looks up an own colour's description by GUID through the given connection string, returning null
 * when there is no match or when any step fails.
 */
using System;
using SELROTEC.Automatchic.Facade;

namespace AMI
{

    public class ColorDescriptionLoader : IExternalColorDescriptionLoader
    {
        private readonly string _automatchicConnectionString;

        public ColorDescriptionLoader(string automatchicConnectionString)
        {
            _automatchicConnectionString = automatchicConnectionString;
        }

        public string GetDescription(string ownColorId)
        {
            string description = null;

            try
            {
                using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(_automatchicConnectionString))
                {
                    connection.Open();
                    // The query always runs against the UserData database, whatever database the
                    // connection string names.
                    connection.ChangeDatabase("UserData");

                    using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("select OwnColorDescription from OwnColor where GUID = @guid", connection))
                    {
                        // A null id is sent as an empty string rather than as a database null.
                        command.Parameters.AddWithValue("@guid", ownColorId ?? string.Empty);
                        using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                        {
                            // Only the first row is read and further matches are ignored. When no
                            // row matches, the description stays null.
                            while (reader.Read())
                            {
                                description = reader.GetString(0);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Connection, query and read errors all end here as null. This includes a NULL
                // description column, which GetString cannot convert.
                return null;
            }

            return description;
        }
    }
}
