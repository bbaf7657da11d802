/*
 * Declares shared enumerations naming SQL result kinds, buttons and validation categories.
 */
namespace GlobalClasses
{
    public enum SqlReturnType { DATAREADER_sts, DATASET_sts, SCALAR_sts }
    public enum btns { btnNew, btnEdit, btnSave, btnCancel, btnDelet }
    public enum validationType { Email, NUM, ALFANUM, AlFA, Amt, Percentage }

}
