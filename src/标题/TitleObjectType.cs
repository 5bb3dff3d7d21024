/*
 * Two-value enum naming either a data table or a custom object.
 */
namespace FormTest.标题
{
    enum TitleObjectType
    {
        数据表名称,
        自定义对象名称
    }
}
