/*
 * Holds a student's Andrew ID, first and last name and phone number. The ID is fixed at
 * construction, and the other three can be replaced through setters that reject null or blank
 * text.
 */
using java.lang;
using Object = java.lang.Object;
using String = java.lang.String;

public class Student : Object
{
    /// <summary>
    /// Assigned only in the one-argument constructor, which the four-argument constructor chains
    /// to, and there is no setter for it.
    /// </summary>
    private readonly string andrewId;

    private string firstName;

    private string lastName;

    private string phoneNumber;

    public Student(string andrewId, string firstName, string lastName, string phoneNumber)
        : this(andrewId) {
        this.firstName = firstName;
        this.lastName = lastName;
        this.phoneNumber = phoneNumber;
    }

    public override string toString() {
        // Produces text such as "A B (Andrew ID: x, Phone Number: y)", and a null field shows as
        // "null".
        return new StringBuilder(String.valueOf(firstName)).append(" ").append(lastName).append(" (Andrew ID: ")
            .append(andrewId).append(", Phone Number: ").append(phoneNumber).append(")")
            .toString();
    }

    public virtual string getAndrewId() {
        return String.newhelper(andrewId);
    }

    public virtual string getFirstName() {
        return String.newhelper(firstName);
    }

    public virtual string getLastName() {
        return String.newhelper(lastName);
    }

    public virtual string getPhoneNumber() {
        return String.newhelper(phoneNumber);
    }

    public Student(string andrewId) {
        this.andrewId = andrewId;
    }

    public virtual void setFirstName(string firstName) {
        if (firstName == null) {
            throw new IllegalArgumentException("name is null");
        }

        // The trimmed copy is only tested: "   " is rejected, but " A " passes and is stored
        // untrimmed.
        if (String.instancehelper_trim(firstName).Equals(""))
        {
            throw new IllegalArgumentException("name is empty");
        }

        this.firstName = firstName;
    }

    public virtual void setLastName(string lastName) {
        if (lastName == null) {
            throw new IllegalArgumentException("name is null");
        }

        if (String.instancehelper_trim(lastName).Equals(""))
        {
            throw new IllegalArgumentException("name is empty");
        }

        this.lastName = lastName;
    }

    public virtual void setPhoneNumber(string phoneNumber) {
        if (phoneNumber == null) {
            throw new IllegalArgumentException("name is null");
        }

        if (String.instancehelper_trim(phoneNumber).Equals(""))
        {
            throw new IllegalArgumentException("name is empty");
        }

        this.phoneNumber = phoneNumber;
    }
}
