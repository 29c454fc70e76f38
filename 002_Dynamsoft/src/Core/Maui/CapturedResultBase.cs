/*
 * Base wrapper for native results; null native strings come back as empty strings, and the native
 * rotation matrix is converted to MAUI form.
 */
using Dynamsoft.Core.Maui;
using Microsoft.Maui.Controls.Shapes;

namespace Dynamsoft.Core.Maui
{
    public class CapturedResultBase
    {
        private Com.Dynamsoft.Core.Basic_structures.CapturedResultBase capturedResultBase;

        public string OriginalImageHashId => capturedResultBase.OriginalImageHashId ?? string.Empty;

        public Matrix RotationTransformMatrix => GetRotationTransformMatrix();
        private Matrix GetRotationTransformMatrix()
        {
            // GetValues fills nine floats row by row; MAUI's Matrix maps row vectors, so native
            // entries [1] and [3] land in M21 and M12, and the perspective row is dropped. A null
            // native matrix leaves all zeros, not identity.
            var nativeMatrix = new float[9];
            capturedResultBase.RotationTransformMatrix?.GetValues(nativeMatrix);
            return new Matrix(
                m11: nativeMatrix[0],
                m12: nativeMatrix[3],
                m21: nativeMatrix[1],
                m22: nativeMatrix[4],
                offsetX: nativeMatrix[2],
                offsetY: nativeMatrix[5]
            );
        }

        public int ErrorCode => capturedResultBase.ErrorCode;

        public string ErrorMessage => capturedResultBase.ErrorMessage ?? string.Empty;

        public CapturedResultBase(Com.Dynamsoft.Core.Basic_structures.CapturedResultBase resultBase) 
        { 
            capturedResultBase = resultBase;
        }
    }
}
