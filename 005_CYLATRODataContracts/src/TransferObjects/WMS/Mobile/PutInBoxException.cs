/*
 * Exception that carries only an integer ErrorCode; no message is passed to the base Exception.
 */
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile
{
  public sealed class PutInBoxException : Exception
  {
    public int ErrorCode { get; private set; }

    public PutInBoxException(int errorCode)
    {
      ErrorCode = errorCode;
    }
  }
}
