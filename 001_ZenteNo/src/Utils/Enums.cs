/*
 * Declares the delegateApiLog string callback and the three-member LogType enum.
 */
namespace DrataVel.Reader.Api.Utils
{
    public delegate void delegateApiLog(string msg);

    public enum LogType
    { 
        D = 0,    
        I = 1 ,     
        E = 2,
    }
}
