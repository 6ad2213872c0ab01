namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>
    /// ScalingMode to identify which Up-scaling to be used. 
    /// </summary>    
    public enum EScalingModeV2
    {
        /// <summary>Scaling mode none, aka no scaling.</summary>
        None = 0,

        /// <summary>Linear scaling.</summary>
        LinearFromCapacity = 1,

        /// <summary> Germany upscaling </summary>
        GermanyPercentageAdjusted = 2,
    }
}
