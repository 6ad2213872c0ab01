namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>
    /// ScalingMode to identify which Up-scaling to be used. 
    /// </summary>    
    public enum EScalingMode
    {
        /// <summary>Scaling mode none, aka no scaling.</summary>
        None = 0,

        /// <summary>Scaling of total wind power to client production areas</summary>
        EstimatedJJU = 1,

        /// <summary>Linear scaling.</summary>
        LinearFromCapacity = 2,
    }
}
