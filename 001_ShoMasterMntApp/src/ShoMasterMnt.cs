using Hanbai;

namespace ShoMasterMntApp
{
    /// <summary>
    /// [ID] ShoMasterMnt.ShoMasterMnt
    ///        [Abs] 商品マスタ保守
    /// </summary>
    public class ShoMasterMnt : HanbaiDataInputApp
    {
        /// <summary>
        /// [ID] ShoMasterMnt
        ///        [Abs] コンストラクタ
        /// </summary>
        public ShoMasterMnt()
            : base()
        {
        }
    }
}
