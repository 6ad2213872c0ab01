namespace Brivero.Puma.Api.Dto.Ui
{
    public enum SystemOperatorType
    {
        Unspecified,
        /// <summary>
        /// Unspecified is 0, TSO is 1 and DSO is 2.
        /// </summary>
        TSO, // Transmission System Operator
        DSO // Distribution System Operator
    }
}
