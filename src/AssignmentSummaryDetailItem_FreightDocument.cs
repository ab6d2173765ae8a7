/*
 * Plain data record for one freight-document summary entry, linking an assignment with its type,
 * good and company.
 */
using GameHelper;
using GamePlay;

public class AssignmentSummaryDetailItem_FreightDocument
{
    public AssignmentType assignmentType;

    public GameHelper.Economy.Good good;

    public GameHelper.Economy.Company company;

    public GamePlay.Assignment assignment;

    public AssignmentSummaryDetailItem_FreightDocument()
    {
    }
}
