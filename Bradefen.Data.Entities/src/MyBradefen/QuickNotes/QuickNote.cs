/*
 * Holds a short note with a category, short and long descriptions, a date range and optional
 * account, address and contact references, and reports changes to listeners through
 * PropertyChanged. Each property keeps its value in a private backing field. Its setter compares
 * the new value with the old one, and only when they differ does it store the value and raise the
 * event with the property's name. A new instance starts with the Note category and State 1.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Bradefen.Data.Entities.MyBradefen.QuickNotes;

/// <summary>
/// Entität für Kurznotizen
/// </summary>
public class QuickNote : DBEntity, INotifyPropertyChanged
{
    #region Constructor

    /// <summary>
    /// Neue Instanz der <see cref="QuickNote"/> Klasse
    /// </summary>
    public QuickNote()
    {
        // Defaults to Note so that a new note always has a category.
        QuickNoteCategory = QuickNoteCategory.Note;
        // State is not declared in this class; every new note starts with the value 1 for it.
        State = 1;
    }

    #endregion

    #region Fields

    /// <summary>
    /// Backing fields for the properties below; writing them directly would skip the change check
    /// and the event, so every write in this class goes through the setters.
    /// </summary>
    private QuickNoteCategory _quickNoteCategory;
    private string _shortDescription;
    private string _description;
    private DateTime _dateFrom;
    private DateTime _dateTo;
    private int? _accountI3D;
    private int? _accountKind;
    private int? _addressI3D;
    private int? _contactI3D;
    #endregion

    #region Properties

    /// <summary>
    /// Die Kategorie
    /// </summary>
    public virtual QuickNoteCategory QuickNoteCategory
    {
        get { return _quickNoteCategory; }
        set
        {
            // An equal value is ignored, so reassigning the current category raises no event;
            // every setter below follows the same pattern.
            if (_quickNoteCategory != value)
            {
                _quickNoteCategory = value;
                OnPropertyChanged(nameof(QuickNoteCategory));
            }
        }
    }

    /// <summary>
    /// Die Kurzbeschreibung
    /// </summary>
    public virtual string ShortDescription
    {
        get { return _shortDescription; }
        set
        {
            // For strings, != compares contents, so assigning a different instance with the same
            // text counts as no change and raises nothing.
            if (_shortDescription != value)
            {
                _shortDescription = value;
                OnPropertyChanged(nameof(ShortDescription));
            }
        }
    }

    /// <summary>
    /// Die Beschreibung
    /// </summary>
    public virtual string Description
    {
        get { return _description; }
        set
        {
            if (_description != value)
            {
                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
    }

    /// <summary>
    /// Der Anfangszeitpunkt
    /// </summary>
    public virtual DateTime DateFrom
    {
        get { return _dateFrom; }
        set
        {
            // DateTime != compares only the tick count and ignores Kind, so the same ticks with a
            // different Kind are not treated as a change.
            if (_dateFrom != value)
            {
                _dateFrom = value;
                OnPropertyChanged(nameof(DateFrom));
            }
        }
    }

    /// <summary>
    /// Der Endzeitpunkt
    /// </summary>
    public virtual DateTime DateTo
    {
        get { return _dateTo; }
        set
        {
            if (_dateTo != value)
            {
                _dateTo = value;
                OnPropertyChanged(nameof(DateTo));
            }
        }
    }

    /// <summary>
    /// Die ID des Accounts
    /// </summary>
    public virtual int? AccountI3D
    {
        get { return _accountI3D; }
        set
        {
            // Lifted comparison on int?: null against null counts as equal, while null against 0
            // counts as a change and raises the event.
            if (_accountI3D != value)
            {
                _accountI3D = value;
                OnPropertyChanged(nameof(AccountI3D));
            }
        }
    }

    /// <summary>
    /// Die Art des Account
    /// </summary>
    public virtual int? AccountKind
    {
        get { return _accountKind; }
        set
        {
            if (_accountKind != value)
            {
                _accountKind = value;
                OnPropertyChanged(nameof(AccountKind));
            }
        }
    }

    /// <summary>
    /// Die ID der Adresse
    /// </summary>
    public virtual int? AddressI3D
    {
        get { return _addressI3D; }
        set
        {
            if (_addressI3D != value)
            {
                _addressI3D = value;
                OnPropertyChanged(nameof(AddressI3D));
            }
        }
    }

    /// <summary>
    /// Die ID des Kontaktes
    /// </summary>
    public virtual int? ContactI3D
    {
        get { return _contactI3D; }
        set
        {
            if (_contactI3D != value)
            {
                _contactI3D = value;
                OnPropertyChanged(nameof(ContactI3D));
            }
        }
    }
    #endregion

    #region INotifyPropertyChanged Implementation
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// The setters pass the name explicitly with nameof; CallerMemberName only supplies it when a
    /// caller leaves it out. Derived types can override this to react to every change.
    /// </summary>
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        // With no subscriber the event is null and the call does nothing; handlers run
        // synchronously inside the setter that triggered them.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion
}
