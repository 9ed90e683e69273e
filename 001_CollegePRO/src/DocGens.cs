// CollegePRO.DocGens is named by a using in MainForm.3.cs; none of its types is used by this program.
namespace CollegePRO.DocGens
{
}
