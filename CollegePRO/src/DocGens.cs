// CollegePRO.DocGens is named by a using in MainForm.GridLoading.cs; none of its types is used by this program.
namespace CollegePRO.DocGens
{
}
