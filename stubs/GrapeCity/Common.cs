// Stands in for the GrapeCity common types (GrapeCity.Win.Common), written from the suite's callers.
using System.Drawing;

namespace GrapeCity.Win.Common
{
    /// <summary>文字の横位置</summary>
    public enum TextHAlign { Left, Center, Right, Justify }

    /// <summary>文字の縦位置（Top は未指定時の既定）</summary>
    public enum TextVAlign { Top, Middle, Bottom, Center }

    /// <summary>立体枠（表示のみ、保持だけ）</summary>
    public class Bevel
    {
        public Bevel(Color highlightColor, int highlightWidth, int shadowWidth, int innerWidth)
        {
        }
    }

    /// <summary>グラデーション効果（呼び出し側は null のみ）</summary>
    public class GradientEffect
    {
    }

    /// <summary>パターン効果（呼び出し側は null のみ）</summary>
    public class PatternEffect
    {
    }
}
