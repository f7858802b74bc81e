/*
 * Alignment values that Classpdfplanill944 passes as the first argument of Esenatextoalineado.
 */
namespace Dalberio
{
    class ConstanTes
    {
        /// <summary>Right alignment (ALIGN_RIGHT), for amounts and the VOID stamp.</summary>
        public const int Derechayzero = 2;
        /// <summary>Left alignment (ALIGN_LEFT), for box digits and text.</summary>
        public const int SustituirdePDF = 0;
    }
}
