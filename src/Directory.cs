/*
 * Keeps a student directory as three hash maps that must stay in step: one keyed by andrewId
 * holding each student, and two keyed by first and last name holding lists of students who share
 * that name. addStudent fills all three, and deleteStudent removes from all three. Searches hand
 * back new Student objects built from the stored fields rather than the stored ones.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

public class Directory : Object
{
    /// <summary>
    /// The primary index from andrewId to student; it decides uniqueness and the value of size.
    /// </summary>
    [Signature("Ljava/util/Map<Ljava/lang/String;LStudent;>;")]
    private Map map1;

    /// <summary>
    /// First name to every student with that first name; each list is created when the first
    /// student with the name is added.
    /// </summary>
    [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/util/List<LStudent;>;>;")]
    private Map map2;

    /// <summary>
    /// Last name to every student with that last name, built the same way as the first-name index.
    /// </summary>
    [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/util/List<LStudent;>;>;")]
    private Map map3;

    [LineNumberTable(new byte[] { 159, 191, 232, 32, 235, 69, 235, 69, 235, 87 })]
    public Directory()
      : base()
    {
      this.map1 = new HashMap();
      this.map2 = new HashMap();
      this.map3 = new HashMap();
    }

    /// <summary>
    /// Throws IllegalArgumentException for a null student or an andrewId already present.
    /// </summary>
    [Throws(new string[] {"java.lang.IllegalArgumentException"})]
    [LineNumberTable(new byte[] {8, 99, 139, 118, 115, 115, 102, 104, 115, 98, 157, 115, 102, 104, 115, 98, 157, 98, 139})]
    public virtual void addStudent(Student s)
    {
      if (s == null)
      {
        throw new IllegalArgumentException();
      }
      else
      {
        // The duplicate check runs before any insert, so a rejected student is added to none of
        // the maps.
        if (!this.map1.containsKey(s.getAndrewId()))
        {
          this.map1.put(s.getAndrewId(), s);
          if (!this.map2.containsKey(s.getFirstName()))
          {
            // The first student with a name gets a new list and later ones are appended, so two
            // students named Ann end up in one list of size 2.
            ArrayList arrayList = new ArrayList();
            arrayList.add(s);
            this.map2.put(s.getFirstName(), arrayList);
          }
          else
            ((List)this.map2.get(s.getFirstName())).add(s);
          if (!this.map3.containsKey(s.getLastName()))
          {
            ArrayList arrayList = new ArrayList();
            arrayList.add(s);
            this.map3.put(s.getLastName(), arrayList);
          }
          else
            ((List)this.map3.get(s.getLastName())).add(s);
        }
        else
          throw new IllegalArgumentException();
      }
    }

    /// <summary>
    /// A null id throws and an unknown id returns null; otherwise the caller gets a new Student
    /// built from the stored one's fields.
    /// </summary>
    [LineNumberTable(new byte[] {70, 98, 99, 139, 110, 114, 126, 130})]
    public virtual Student searchByAndrewId(string andrewId)
    {
      if (andrewId == null)
      {
        throw new IllegalArgumentException();
      }
      else
      {
        if (this.map1.containsKey(andrewId))
        {
          Student student1 = (Student) this.map1.get(andrewId);
          return new Student(student1.getAndrewId(), student1.getFirstName(), student1.getLastName(), student1.getPhoneNumber());
        }
        return null;
      }
    }

    /// <summary>
    /// A null or unknown andrewId throws IllegalArgumentException. Otherwise the student is removed
    /// from the id map and then from both name lists. A name whose list becomes empty keeps its key
    /// with an empty list.
    /// </summary>
    [Throws(new string[] {"java.lang.IllegalArgumentException"})]
    [LineNumberTable(new byte[] {36, 99, 235, 69, 98, 113, 114, 109, 127, 11, 115, 125, 226, 61, 232, 70, 127, 11, 115, 125, 226, 61, 232, 70, 98, 139})]
    public virtual void deleteStudent(string andrewId)
    {
      if (andrewId == null)
      {
        throw new IllegalArgumentException();
      }
      else
      {
        if (!this.map1.containsKey(andrewId))
          throw new IllegalArgumentException();
        Student student = (Student) this.map1.get(andrewId);
        this.map1.remove(andrewId);
        // Entries are matched by andrewId, and the loop breaks right after remove, so next is
        // never called on an iterator whose list has just been modified.
        Iterator iterator1 = ((List)this.map2.get(student.getFirstName())).iterator();
        while (iterator1.hasNext())
        {
          Student entry = (Student) iterator1.next();
          if (String.instancehelper_equals(entry.getAndrewId(), student.getAndrewId()))
          {
            ((List)this.map2.get(student.getFirstName())).remove(entry);
            break;
          }
        }
        Iterator iterator2 = ((List)this.map3.get(student.getLastName())).iterator();
        while (iterator2.hasNext())
        {
          Student entry = (Student) iterator2.next();
          if (String.instancehelper_equals(entry.getAndrewId(), student.getAndrewId()))
          {
            ((List)this.map3.get(student.getLastName())).remove(entry);
            break;
          }
        }
      }
    }

    /// <summary>
    /// A null name returns null rather than throwing, and an unknown name returns an empty list. A
    /// found name returns a new list of new Student objects, so changing the result leaves the
    /// directory unchanged.
    /// </summary>
    [Signature("(Ljava/lang/String;)Ljava/util/List<LStudent;>;")]
    [LineNumberTable(new byte[] {87, 99, 139, 113, 102, 127, 6, 63, 5, 168, 130})]
    public virtual List searchByFirstName(string firstName)
    {
      List list1;
      if (firstName == null)
      {
        list1 = null;
      }
      else
      {
        if (this.map2.containsKey(firstName))
        {
          ArrayList arrayList = new ArrayList();
          Iterator iterator = ((List)this.map2.get(firstName)).iterator();
          while (iterator.hasNext())
          {
            Student student = (Student) iterator.next();
            arrayList.add(new Student(student.getAndrewId(), student.getFirstName(), student.getLastName(), student.getPhoneNumber()));
          }
          return arrayList;
        }
        list1 = new ArrayList();
      }
      return list1;
    }

    /// <summary>
    /// Handles null, unknown and found last names the same way searchByFirstName handles first
    /// names.
    /// </summary>
    [Signature("(Ljava/lang/String;)Ljava/util/List<LStudent;>;")]
    [LineNumberTable(new byte[] {104, 99, 139, 113, 102, 127, 6, 63, 5, 168, 130})]
    public virtual List searchByLastName(string lastName)
    {
      List list1;
      if (lastName == null)
      {
        list1 = null;
      }
      else
      {
        if (this.map3.containsKey(lastName))
        {
          ArrayList arrayList = new ArrayList();
          Iterator iterator = ((List)this.map3.get(lastName)).iterator();
          while (iterator.hasNext())
          {
            Student student = (Student) iterator.next();
            arrayList.add(new Student(student.getAndrewId(), student.getFirstName(), student.getLastName(), student.getPhoneNumber()));
          }
          return arrayList;
        }
        list1 = new ArrayList();
      }
      return list1;
    }

    /// <summary>
    /// Returns the internal map itself rather than a copy, so callers see later additions and
    /// deletions.
    /// </summary>
    [Signature("()Ljava/util/Map<Ljava/lang/String;LStudent;>;")]
    public virtual Map getMap1()
    {
      return this.map1;
    }

    [Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/util/List<LStudent;>;>;")]
    public virtual Map getMap2()
    {
      return this.map2;
    }

    [Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/util/List<LStudent;>;>;")]
    public virtual Map getMap3()
    {
      return this.map3;
    }

    /// <summary>
    /// Counts the entries in the id map, one per distinct andrewId.
    /// </summary>
    [LineNumberTable(170)]
    public virtual int size()
    {
      return this.map1.size();
    }
}
