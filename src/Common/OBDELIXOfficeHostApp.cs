namespace ObroVik.Projects.Common
{
    /// <summary>
    /// The Office host applications. Declaration order is the index into the parallel arrays of
    /// ObroVik.Deployment.Consts, so members must stay in the same order as those arrays.
    /// </summary>
    public enum OBDELIXOfficeHostApp
    {
        None,
        Excel,
        Word,
        Outlook,
        PowerPoint,
        Access,
        Project,
        FrontPage,
        MapPoint,
        Visio,
        Publisher,
        InfoPath,
        OneNote
    }
}
