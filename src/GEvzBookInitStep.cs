/*
 * Registers a book-initialization step by closing the generic GEkoBookInitStep over the Pap book
 * interface, the Ekosden DTO and its filter types, with all behaviour coming from that base.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Client;
using Telvovio.Eko.Interface;
using Telvovio.Evz.Interface;
using Telvovio.Pap.Interface;
using Telvovio.General;

namespace Telvovio.Evz.Client
{
    /// <summary>
    /// The attribute places the step in the initial sequence at the given order value and marks it
    /// as changing the context.
    /// </summary>
    [InitialSequenceStepAttribute(typeof(GEvzBookInitStep), 666, ModifiesContext = true)]
    public class GEvzBookInitStep : GEkoBookInitStep<
        IGPapKniha,
        GEkosdenDto,
        FilterEkosden,
        GBookFilterDto<FilterEkosden>,
        GEkoBookInit<
            IGPapKniha,
            GEkosdenDto,
            FilterEkosden,
            GBookFilterDto<FilterEkosden>
        >
    >
    {

    }

}
