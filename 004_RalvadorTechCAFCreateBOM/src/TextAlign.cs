namespace Ralvador.Tech.CAF.CreateBOM
{
    /// <summary>
    /// 表格栏位文字对齐方式 (BomColumnFormat.Align): 0 左, 1 中, 2 右
    /// </summary>
    enum TextAlign
    {
        left = 0,
        center = 1,
        right = 2
    }
}
