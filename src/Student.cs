using java.lang;
using Object = java.lang.Object;
using String = java.lang.String;

/// <summary>
/// Holds one student's ID, names and phone number. The ID is fixed at construction; the other
/// fields change only through setters that reject null or blank input.
/// </summary>
public class Student : Object
{
    private readonly string andrewId;

    private string firstName;

    private string lastName;

    private string phoneNumber;

    /// <summary>
    /// This constructor stores names and phone number directly, without the null or blank checks
    /// the setters apply.
    /// </summary>
    public Student(string andrewId, string firstName, string lastName, string phoneNumber)
        : this(andrewId) {
        this.firstName = firstName;
        this.lastName = lastName;
        this.phoneNumber = phoneNumber;
    }

    /// <summary>
    /// Null fields print as "null"; String.valueOf keeps a null first name from failing the
    /// builder.
    /// </summary>
    public override string toString() {
        string text = new StringBuilder(String.valueOf(firstName)).append(" ").append(lastName).append(" (Andrew ID: ")
            .append(andrewId).append(", Phone Number: ").append(phoneNumber).append(")")
            .toString();
        return text;
    }

    public virtual string getAndrewId() {
        string text = String.newhelper(andrewId);
        return text;
    }

    public virtual string getFirstName() {
        string text = String.newhelper(firstName);
        return text;
    }

    public virtual string getLastName() {
        string text = String.newhelper(lastName);
        return text;
    }

    public virtual string getPhoneNumber() {
        string text = String.newhelper(phoneNumber);
        return text;
    }

    /// <summary>
    /// Leaves names and phone number null until the setters are called.
    /// </summary>
    public Student(string andrewId) {
        this.andrewId = andrewId;
    }

    /// <summary>
    /// Rejects null, and any value that is empty after trimming, such as "   ". The value is stored
    /// untrimmed.
    /// </summary>
    public virtual void setFirstName(string firstName) {
        if (firstName == null) {
            string message = "name is null";
            throw new IllegalArgumentException(message);
        }

        if (String.instancehelper_trim(firstName).Equals(""))
        {
            string message2 = "name is empty";
            throw new IllegalArgumentException(message2);
        }

        this.firstName = firstName;
    }

    public virtual void setLastName(string lastName) {
        if (lastName == null) {
            string message = "name is null";
            throw new IllegalArgumentException(message);
        }

        if (String.instancehelper_trim(lastName).Equals(""))
        {
            string message2 = "name is empty";
            throw new IllegalArgumentException(message2);
        }

        this.lastName = lastName;
    }

    /// <summary>
    /// The same checks as the name setters, and the same "name is" messages.
    /// </summary>
    public virtual void setPhoneNumber(string phoneNumber) {
        if (phoneNumber == null) {
            string message = "name is null";
            throw new IllegalArgumentException(message);
        }

        if (String.instancehelper_trim(phoneNumber).Equals(""))
        {
            string message2 = "name is empty";
            throw new IllegalArgumentException(message2);
        }

        this.phoneNumber = phoneNumber;
    }
}
