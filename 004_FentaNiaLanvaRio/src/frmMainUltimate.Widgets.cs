namespace FentaNia.LanvaRio
{
    partial class frmMainUltimate
    {
        // A manufacturing menu item the user may open adds its process to ProcessTypeIDs, the processes the process
        // widget and its reports (metal in process, karigar issue in process) list.
        void SetProcessByUser(string ProcessName)
        {
            foreach (FentaNia.BOProperties.CompanyProcess process in GV.CompProcessList)
            {
                string name = GV.LanguageID == 0 ? process.ProcessTypeG : GV.LanguageID == 2 ? process.ProcessTypeH : process.ProcessTypeE;
                if (name == ProcessName && !("," + ProcessTypeIDs).Contains("," + process.ProcessTypeID + ","))
                {
                    ProcessTypeIDs += process.ProcessTypeID + ",";
                }
            }
        }
    }
}
