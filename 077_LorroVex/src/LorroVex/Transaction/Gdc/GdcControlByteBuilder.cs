/*
 * Builds the one control byte for a GDC acyclic response from its result. Success and delay return
 * fixed bytes, and any other result returns zero. A failure folds its error list into one byte:
 * the telegram kind shared by all of its errors, shifted left six places, OR-ed with error-class
 * flags in the low six bits.
 */
using System;
using Google.Protobuf.Collections;
using LorroVex.Transaction.Messages;

namespace LorroVex.Transaction.Gdc
{
    public class GdcControlByteBuilder
    {
        public static Byte GetControlByte(GdcAcyclicResponse response)
        {
            switch (response.Result)
            {
                case GdcAcyclicResult.Success:
                    return 0x41; // 01 000001b
                case GdcAcyclicResult.Failure:
                    return GetFailureControlByte(response.Error);
                case GdcAcyclicResult.Delay:
                    return 0b00000001;
                default:
                    return 0;
            }
        }

        private static Byte GetFailureControlByte(RepeatedField<GdcAcyclicError> errors)
        {
            // Invalid marks that no error has been seen yet, so an empty error list leaves it
            // unchanged and reaches the exception below.
            CyclicTelegramKind errorMessageType = CyclicTelegramKind.Invalid;

            byte errorClassByte = 0b00000000;

            foreach (GdcAcyclicError error in errors)
            {
                // Errors not listed here set no class flag but still add their telegram kind
                // below.
                switch (error)
                {
                    case GdcAcyclicError.NoError:
                    case GdcAcyclicError.UndefinedObject:
                    case GdcAcyclicError.DataCheckErrorInData:
                        errorClassByte |= 0b00000001;
                        break;
                    case GdcAcyclicError.WrongAccessRight:
                    case GdcAcyclicError.OperationStillPending:
                        errorClassByte |= 0b00000010;
                        break;
                    case GdcAcyclicError.UnitIsBusy:
                        errorClassByte |= 0b00000100;
                        break;
                    case GdcAcyclicError.OperationNotSupported:
                        errorClassByte |= 0b00001000;
                        break;
                    case GdcAcyclicError.ErrorInData:
                        errorClassByte |= 0b00010000;
                        break;
                    case GdcAcyclicError.FatalErrorInDataDescription:
                        errorClassByte |= 0b00100000;
                        break;
                }

                // Every error must map to the same kind. UndefinedObject with UnitIsBusy is
                // allowed because both map to Type2, but NoError (Type1) with UndefinedObject
                // (Type2) throws. Repeated errors are accepted.
                CyclicTelegramKind messageType = GetMessageType(error);

                if (errorMessageType == CyclicTelegramKind.Invalid ||
                    errorMessageType == messageType)
                {
                    errorMessageType = messageType;
                }
                else
                {
                    throw new Exception("Error messages not of the same type cannot be combined in one response.");
                }
            }

            if (errorMessageType == CyclicTelegramKind.Invalid)
            {
                throw new Exception("Failure response must have at least one error.");
            }

            // For UndefinedObject plus UnitIsBusy, the class flags are 0b00000001 | 0b00000100 =
            // 0b00000101, OR-ed with Type2's numeric value shifted six places. Kind bits beyond
            // the top two are dropped by the byte cast.
            return (Byte) (((Byte) errorMessageType << 6) | errorClassByte);
        }

        /// <summary>
        /// Gives the telegram kind for each error, and unlisted errors default to Type2.
        /// </summary>
        private static CyclicTelegramKind GetMessageType(GdcAcyclicError error)
        {
            switch (error)
            {
                case GdcAcyclicError.NoError:
                    return CyclicTelegramKind.Type1;
                case GdcAcyclicError.UndefinedObject:
                case GdcAcyclicError.WrongAccessRight:
                case GdcAcyclicError.UnitIsBusy:
                case GdcAcyclicError.OperationNotSupported:
                    return CyclicTelegramKind.Type2;
                case GdcAcyclicError.DataCheckErrorInData:
                    return CyclicTelegramKind.Type3;
                case GdcAcyclicError.OperationStillPending:
                    return CyclicTelegramKind.Type0;
                default:
                    return CyclicTelegramKind.Type2;
            }
        }
    }
}
