/*
 * Holds three parallel lookup tables for Office host applications: display names, short keys and
 * COM ProgIDs, where one index picks the same application in each. Globals.IsHostAppInstalled_
 * indexes the ProgID table with the position returned by Globals.IndexOfApp.
 */
namespace ObroVik.Deployment
{
    internal class Consts
    {
        /// <summary>
        /// Slot 0 is the "(None)" placeholder, so real applications start at index 1; all three
        /// arrays must keep the same length and order.
        /// </summary>
        public static readonly string[] obdelixOfficeAppNames = new string[]
            {
                "(None)"
                , "Microsoft Excel"
                , "Microsoft Word"
                , "Microsoft Outlook"
                , "Microsoft PowerPoint"
                , "Microsoft Access"
                , "Microsoft Project"
                , "Microsoft FrontPage"
                , "Microsoft MapPoint"
                , "Microsoft Visio"
                , "Microsoft Publisher"
                , "Microsoft Office InfoPath"
                , "Microsoft Office OneNote"
            };

        public static readonly string[] obdelixOfficeAppKeys = new string[]
            {
                "(None)"
                , "Excel"
                , "Word"
                , "Outlook"
                , "PowerPoint"
                , "Access"
                , "MS Project"
                , "FrontPage"
                , "MapPoint"
                , "Visio"
                , "Publisher"
                , "InfoPath"
                , "OneNote"
            };

        /// <summary>
        /// Visio is entered as Visio.InvisibleApp rather than Visio.Application, and a version
        /// suffix may be appended to any of these when probing.
        /// </summary>
        public static readonly string[] obdelixOfficeProgIDs = new string[]
            {
                "(None)"
                , "Excel.Application"
                , "Word.Application"
                , "Outlook.Application"
                , "PowerPoint.Application"
                , "Access.Application"
                , "MSProject.Application"
                , "FrontPage.Application"
                , "MapPoint.Application"
                , "Visio.InvisibleApp"
                , "Publisher.Application"
                , "InfoPath.Application"
                , "OneNote.Application"
            };
    }
}
