namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.LensInformation"/>.
    /// </summary>
    public partial interface ILensInformationClr
    {
    }

    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.ILens"/>.
    /// </summary>
    public partial interface ILensClr
    {
    }

    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.IXyStage"/>.
    /// </summary>
    public partial interface IXyStageClr
    {
    }

    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.ILightImageConverter"/>.
    /// </summary>
    public partial interface ILightImageConverterClr
    {
    }

    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.IVkObject"/>.
    /// </summary>
    public partial interface IVkObjectClr
    {
    }
}
