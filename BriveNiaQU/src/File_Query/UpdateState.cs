/*
 * Two update states: check, or perform the update.
 */
namespace BriveNia.QU.File_Query {
    public enum UpdateState {
        Check, 
        Update
    }
}
