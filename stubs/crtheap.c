/* Stand-in for the 32-bit C runtime heap of the program (its operator new and delete), which
 * Module.cs binds as AllocateBlock and Delete. Module.cs keeps block addresses in 32-bit ints, so
 * every block is mapped below 2 GB: mmap with a low address hint, and null when the kernel puts
 * the block elsewhere. Each call takes its own address range from the hint at once, so calls
 * on several threads never ask for the same range. Once the hint has passed 2 GB, MAP_32BIT
 * lets the kernel place the block in a range below 2 GB that an earlier block freed. The
 * block's mapped length sits in the 16 bytes before it. */
#include <stddef.h>
#include <sys/mman.h>

#define LIMIT ((char *)0x80000000UL)
#define HEADER 16

static char *hint = (char *)0x10000000UL;

void *AllocateBlock(unsigned int size)
{
    size_t length = ((size_t)size + HEADER + 4095) & ~(size_t)4095;
    char *wanted = __atomic_fetch_add(&hint, length, __ATOMIC_RELAXED);
    char *block = mmap(wanted, length, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_32BIT, -1, 0);
    if (block == MAP_FAILED)
        return NULL;
    if (block + length > LIMIT) {
        munmap(block, length);
        return NULL;
    }
    *(size_t *)block = length;
    return block + HEADER;
}

void Delete(void *memory)
{
    if (memory != NULL) {
        char *block = (char *)memory - HEADER;
        munmap(block, *(size_t *)block);
    }
}
