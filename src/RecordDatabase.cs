using System.Collections.Generic;

namespace synoRix
{
    /// <summary>
    /// The patient records read from Patients.xml, keyed by their 0-based ID.
    /// </summary>
    public static class RecordDatabase
    {
        public static Dictionary<int, PatientRecords> cPatientRec = new Dictionary<int, PatientRecords>();
        // 1-based number of the record last loaded into or saved from the main window
        public static int iRecordNum;
        public static int iMaxRecordNum;
        // Set when the loaded record was deleted
        public static bool bCurRecDel;

        public static void vDestroyRecords()
        {
            cPatientRec.Clear();
        }

        public class PatientRecords
        {
            public int ID;
            public string Name;
            public string Description;
            public string Date;
            public byte[] Param1;
            public byte[] Param2;
            public byte[] Param3;
            public byte[] Param4;
            public byte[] DataBlock1;
            public byte[] DataBlock2;
            public byte[] DataBlock3;

            public PatientRecords(int id, string name, string description, string date, byte[] p1, byte[] p2, byte[] p3, byte[] p4,
                                  byte[] block1, byte[] block2, byte[] block3)
            {
                ID = id;
                Name = name;
                Description = description;
                Date = date;
                Param1 = p1;
                Param2 = p2;
                Param3 = p3;
                Param4 = p4;
                DataBlock1 = block1;
                DataBlock2 = block2;
                DataBlock3 = block3;
            }
        }
    }
}
